// Stand-in for the Java.Lang, Java.Util and Kotlin bindings of Mono.Android (no Java VM behind them).
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public partial class Object : IJavaObject, IJavaPeerable, IDisposable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));
		IntPtr handle;

		public Object () : this (JNIEnv.NewHandle (null), JniHandleOwnership.TransferLocalRef) { }

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;
		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected virtual Type ThresholdType => typeof (Object);

		/// <summary>
		/// The transfer argument is ignored here; Mono.Android's SetHandle uses it to decide how
		/// the JNI reference is kept and released.
		/// </summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			JNIEnv.Register (this);
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => JNIEnv.GetPeer<T> (handle);
		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => JNIEnv.GetPeer<T> (handle);

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			JNIEnv.Unregister (this);
			handle = IntPtr.Zero;
		}

		/// <summary>
		/// Compares handles only; Mono.Android's Equals(Java.Lang.Object) calls the Java object's
		/// equals().
		/// </summary>
		public virtual bool Equals (Object obj) => obj != null && (ReferenceEquals (this, obj) || (handle != IntPtr.Zero && obj.handle == handle));
		public override bool Equals (object obj) => obj is Object o && Equals (o);
		public override int GetHashCode () => handle.GetHashCode ();
		/// <summary>
		/// Returns the .NET type name, where Mono.Android returns the Java object's toString().
		/// GetHashCode likewise hashes the handle instead of calling hashCode().
		/// </summary>
		public override string ToString () => GetType ().FullName;
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract partial class Enum : Object
	{
		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/lang/Number", DoNotGenerateAcw = true)]
	public abstract partial class Number : Object
	{
		protected Number (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		protected Number () { }
		public abstract int IntValue ();
	}

	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed partial class Integer : Number
	{
		readonly int value;
		/// <summary>
		/// Built from a handle, the value stays 0, whereas Mono.Android reads it from the Java
		/// object; the boxed types below do the same.
		/// </summary>
		public Integer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public Integer (int value) { this.value = value; }
		public override int IntValue () => value;
	}

	[Register ("java/lang/Short", DoNotGenerateAcw = true)]
	public sealed partial class Short : Number
	{
		readonly short value;
		public Short (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public Short (short value) { this.value = value; }
		public override int IntValue () => value;
		public short ShortValue () => value;
	}

	[Register ("java/lang/Float", DoNotGenerateAcw = true)]
	public sealed partial class Float : Number
	{
		readonly float value;
		public Float (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public Float (float value) { this.value = value; }
		/// <summary>
		/// Java's intValue gives 0 for NaN and clamps out-of-range values; C#'s unchecked cast
		/// promises neither.
		/// </summary>
		public override int IntValue () => (int) value;
		public float FloatValue () => value;
	}

	[Register ("java/lang/Double", DoNotGenerateAcw = true)]
	public sealed partial class Double : Number
	{
		readonly double value;
		public Double (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public Double (double value) { this.value = value; }
		public override int IntValue () => (int) value;
		public double DoubleValue () => value;
	}

	[Register ("java/lang/Boolean", DoNotGenerateAcw = true)]
	public sealed partial class Boolean : Object
	{
		readonly bool value;
		public Boolean (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public Boolean (bool value) { this.value = value; }
		public bool BooleanValue () => value;
	}

	[Register ("java/lang/String", DoNotGenerateAcw = true)]
	public sealed partial class String : Object
	{
		public String (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public String (string value) : base (JNIEnv.NewString (value), JniHandleOwnership.TransferLocalRef) { }
		public override string ToString () => JNIEnv.GetString (Handle, JniHandleOwnership.DoNotTransfer);
	}

	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed partial class Class : Object
	{
		public Class (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public static Class FromType (Type type) => new Class (JNIEnv.NewHandle (type), JniHandleOwnership.TransferLocalRef);
	}

	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public partial class Exception : System.Exception, IJavaObject, IJavaPeerable
	{
		public Exception () { }
		public Exception (IntPtr javaReference, JniHandleOwnership transfer) { Handle = javaReference; }
		public IntPtr Handle { get; }
		/// <summary>
		/// Does nothing here; Mono.Android's Throwable releases its JNI reference on Dispose.
		/// </summary>
		public void Dispose () { }
	}

	[Register ("java/lang/NullPointerException", DoNotGenerateAcw = true)]
	public partial class NullPointerException : Exception
	{
		public NullPointerException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/lang/Runnable", "", "Java.Lang.IRunnableInvoker")]
	public partial interface IRunnable : IJavaObject
	{
		void Run ();
	}
}

namespace Java.Lang.Annotation
{
	using Java.Lang;

	[Register ("java/lang/annotation/Annotation", "", "Java.Lang.Annotation.IAnnotationInvoker")]
	public partial interface IAnnotation : IJavaObject
	{
		Class AnnotationType ();
	}
}

namespace Java.Util
{
	using Java.Lang;

	[Register ("java/util/Date", DoNotGenerateAcw = true)]
	public partial class Date : Object
	{
		public Date (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		/// <summary>
		/// Time has no setter here, unlike Mono.Android's Date, and a Date built from a handle
		/// reports 0.
		/// </summary>
		public Date (long date) { Time = date; }
		public long Time { get; }
	}

	[Register ("java/util/HashSet", DoNotGenerateAcw = true)]
	public partial class HashSet : Object
	{
		public HashSet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	// Built in managed code, so its members are kept here and Contains answers for them.
	[Register ("java/util/EnumSet", DoNotGenerateAcw = true)]
	public partial class EnumSet : Object
	{
		readonly HashSet<Object> items = new HashSet<Object> ();

		public EnumSet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		EnumSet (params Object [] items) { this.items.UnionWith (items); }

		public static EnumSet NoneOf (Class elementType) => new EnumSet ();
		public static EnumSet Of (Object e) => new EnumSet (e);
		public static EnumSet Of (Object e1, Object e2) => new EnumSet (e1, e2);
		public static EnumSet Of (Object e1, Object e2, Object e3) => new EnumSet (e1, e2, e3);
		public static EnumSet Of (Object e1, Object e2, Object e3, Object e4) => new EnumSet (e1, e2, e3, e4);
		public static EnumSet Of (Object e1, Object e2, Object e3, Object e4, Object e5) => new EnumSet (e1, e2, e3, e4, e5);
		/// <summary>
		/// Null elements are accepted here, while Java's EnumSet.of throws NullPointerException for
		/// them.
		/// </summary>
		public static EnumSet Of (Object first, params Object [] rest) => new EnumSet (rest) { items = { first } };
		public bool Contains (Object o) => items.Contains (o);
	}
}

namespace Kotlin.Jvm.Functions
{
	[Register ("kotlin/jvm/functions/Function0", "", "Kotlin.Jvm.Functions.IFunction0Invoker")]
	public partial interface IFunction0 : IJavaObject
	{
		Java.Lang.Object Invoke ();
	}

	[Register ("kotlin/jvm/functions/Function1", "", "Kotlin.Jvm.Functions.IFunction1Invoker")]
	public partial interface IFunction1 : IJavaObject
	{
		Java.Lang.Object Invoke (Java.Lang.Object p0);
	}
}

namespace Kotlin.Reflect
{
	[Register ("kotlin/reflect/KClass", "", "Kotlin.Reflect.IKClassInvoker")]
	public partial interface IKClass : IJavaObject
	{
	}
}
