/*
 * Binds the three-constant Java enum com/evsanix/datacapture/barcode/data/CompositeType as an
 * assembly-internal wrapper. Properties A, B and C each fetch the Java static field on every read
 * and wrap it. ValueOf and Values call the static Java methods, and all three paths resolve
 * through the shared _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Object = Java.Lang.Object;

namespace Evsanix.DataCapture.Barcode.Data {
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/data/CompositeType", DoNotGenerateAcw=true)]
	internal sealed class CompositeTypeInternal : global::Java.Lang.Enum {
		/// <summary>Enum value A.</summary>
		/// <java-name>
		/// A
		/// </java-name>
		[Register ("A")]
		public static global::Evsanix.DataCapture.Barcode.Data.CompositeTypeInternal A {
			get {
				// The field key "A.L...CompositeType;" combines name and type signature.
				// TransferLocalRef passes the fetched local reference to the wrapper, so it is not
				// deleted here.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.CompositeTypeInternal> (_members.StaticFields.GetObjectValue ("A.Lcom/evsanix/datacapture/barcode/data/CompositeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>Enum value B.</summary>
		/// <java-name>
		/// B
		/// </java-name>
		[Register ("B")]
		public static global::Evsanix.DataCapture.Barcode.Data.CompositeTypeInternal B {
			get {
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.CompositeTypeInternal> (_members.StaticFields.GetObjectValue ("B.Lcom/evsanix/datacapture/barcode/data/CompositeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>Enum value C.</summary>
		/// <java-name>
		/// C
		/// </java-name>
		[Register ("C")]
		public static global::Evsanix.DataCapture.Barcode.Data.CompositeTypeInternal C {
			get {
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.CompositeTypeInternal> (_members.StaticFields.GetObjectValue ("C.Lcom/evsanix/datacapture/barcode/data/CompositeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Handle of the Java CompositeType class; it hides the base member so class-level binding
		/// code uses this class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class this binding level maps, which the base runtime compares against
		/// an instance's real class when dispatching.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used only when wrapping an existing Java reference, so every CompositeTypeInternal
		/// corresponds to a Java constant.
		/// </summary>
		internal CompositeTypeInternal (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>The unique value of the enum constant.</summary>
		/// <java-name>
		/// valueOf
		/// </java-name>
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/data/CompositeType;", "")]
		public static unsafe global::Evsanix.DataCapture.Barcode.Data.CompositeTypeInternal ValueOf (string name)
		{
			// The string must be a Java constant name such as "C". Any other name makes Java's
			// valueOf throw IllegalArgumentException.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/data/CompositeType;", __args);
				// The wrapper comes from GetObject, so ValueOf("B") gives a peer of the same Java
				// object that property B reads.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.CompositeTypeInternal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the local string reference even when valueOf throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>Enum values of the enum class.</summary>
		/// <java-name>
		/// values
		/// </java-name>
		[Register ("values", "()[Lcom/evsanix/datacapture/barcode/data/CompositeType;", "")]
		public static unsafe global::Evsanix.DataCapture.Barcode.Data.CompositeTypeInternal[] Values ()
		{
			const string __id = "values.()[Lcom/evsanix/datacapture/barcode/data/CompositeType;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Java's values() yields a fresh array in declaration order; GetArray wraps every
			// element and takes ownership of the array reference.
			return (global::Evsanix.DataCapture.Barcode.Data.CompositeTypeInternal[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Evsanix.DataCapture.Barcode.Data.CompositeTypeInternal));
		}
		/// <summary>
		/// The single static lookup table shared by all members of this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/data/CompositeType", typeof (CompositeTypeInternal));
	}
}
