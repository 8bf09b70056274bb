/*
 * Exposes the Java enum com/evsanix/datacapture/barcode/data/Checksum to code in this assembly as
 * ChecksumInternal. Each constant property reads the matching static field across JNI on every
 * call, with no caching, and maps the returned reference to a managed wrapper. That wrapper is
 * either an existing peer or a new one built through the internal handle constructor. ValueOf and
 * Values take the same route but call static Java methods. All of these lookups go through the
 * single static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Object = Java.Lang.Object;

namespace Evsanix.DataCapture.Barcode.Data {
	/// <summary>
	/// DoNotGenerateAcw stops the Android build from emitting a Java callable wrapper, because the
	/// Java enum already exists. The Register name is what ties Java objects of that class to this
	/// managed type.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/data/Checksum", DoNotGenerateAcw=true)]
	internal sealed class ChecksumInternal : global::Java.Lang.Enum {
		/// <summary>Enum value MOD10.</summary>
		/// <java-name>
		/// MOD10
		/// </java-name>
		[Register ("MOD10")]
		public static global::Evsanix.DataCapture.Barcode.Data.ChecksumInternal Mod10 {
			get {
				// The lookup key is the Java field name and its JNI type signature joined by a
				// dot, and both must match the Java class exactly. TransferLocalRef hands the
				// local reference from the field read to the wrapper, which then owns and releases
				// it.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.ChecksumInternal> (_members.StaticFields.GetObjectValue ("MOD10.Lcom/evsanix/datacapture/barcode/data/Checksum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>Enum value MOD103.</summary>
		/// <java-name>
		/// MOD103
		/// </java-name>
		[Register ("MOD103")]
		public static global::Evsanix.DataCapture.Barcode.Data.ChecksumInternal Mod103 {
			get {
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.ChecksumInternal> (_members.StaticFields.GetObjectValue ("MOD103.Lcom/evsanix/datacapture/barcode/data/Checksum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>Enum value MOD10_AND_MOD10.</summary>
		/// <java-name>
		/// MOD10_AND_MOD10
		/// </java-name>
		[Register ("MOD10_AND_MOD10")]
		public static global::Evsanix.DataCapture.Barcode.Data.ChecksumInternal Mod10AndMod10 {
			get {
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.ChecksumInternal> (_members.StaticFields.GetObjectValue ("MOD10_AND_MOD10.Lcom/evsanix/datacapture/barcode/data/Checksum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>Enum value MOD10_AND_MOD11.</summary>
		/// <java-name>
		/// MOD10_AND_MOD11
		/// </java-name>
		[Register ("MOD10_AND_MOD11")]
		public static global::Evsanix.DataCapture.Barcode.Data.ChecksumInternal Mod10AndMod11 {
			get {
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.ChecksumInternal> (_members.StaticFields.GetObjectValue ("MOD10_AND_MOD11.Lcom/evsanix/datacapture/barcode/data/Checksum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>Enum value MOD11.</summary>
		/// <java-name>
		/// MOD11
		/// </java-name>
		[Register ("MOD11")]
		public static global::Evsanix.DataCapture.Barcode.Data.ChecksumInternal Mod11 {
			get {
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.ChecksumInternal> (_members.StaticFields.GetObjectValue ("MOD11.Lcom/evsanix/datacapture/barcode/data/Checksum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>Enum value MOD16.</summary>
		/// <java-name>
		/// MOD16
		/// </java-name>
		[Register ("MOD16")]
		public static global::Evsanix.DataCapture.Barcode.Data.ChecksumInternal Mod16 {
			get {
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.ChecksumInternal> (_members.StaticFields.GetObjectValue ("MOD16.Lcom/evsanix/datacapture/barcode/data/Checksum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>Enum value MOD43.</summary>
		/// <java-name>
		/// MOD43
		/// </java-name>
		[Register ("MOD43")]
		public static global::Evsanix.DataCapture.Barcode.Data.ChecksumInternal Mod43 {
			get {
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.ChecksumInternal> (_members.StaticFields.GetObjectValue ("MOD43.Lcom/evsanix/datacapture/barcode/data/Checksum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>Enum value MOD47.</summary>
		/// <java-name>
		/// MOD47
		/// </java-name>
		[Register ("MOD47")]
		public static global::Evsanix.DataCapture.Barcode.Data.ChecksumInternal Mod47 {
			get {
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.ChecksumInternal> (_members.StaticFields.GetObjectValue ("MOD47.Lcom/evsanix/datacapture/barcode/data/Checksum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Handle of the Java class resolved by _members. The new modifier hides the inherited
		/// class_ref so that code in this assembly gets Checksum rather than the base enum class.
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
		/// This and ThresholdType report the Java class and managed type this binding layer stands
		/// for. The base runtime compares them with an instance's actual type when it picks how to
		/// dispatch calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// GetObject and JNIEnv.GetArray call this when a Java Checksum reference needs a managed
		/// wrapper, and transfer says how the wrapper treats that reference. Keeping it internal
		/// means no constant can be made without a Java counterpart.
		/// </summary>
		internal ChecksumInternal (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>The unique value of the enum constant.</summary>
		/// <java-name>
		/// valueOf
		/// </java-name>
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/data/Checksum;", "")]
		public static unsafe global::Evsanix.DataCapture.Barcode.Data.ChecksumInternal ValueOf (string name)
		{
			// The name must be the exact Java constant name, so "MOD10_AND_MOD11" resolves but the
			// property name "Mod10AndMod11" does not. Java's valueOf rejects unknown names with
			// IllegalArgumentException.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/data/Checksum;", __args);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.ChecksumInternal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether valueOf returns or throws, so the local string reference from
				// NewString is always released.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>Enum values of the enum class.</summary>
		/// <java-name>
		/// values
		/// </java-name>
		[Register ("values", "()[Lcom/evsanix/datacapture/barcode/data/Checksum;", "")]
		public static unsafe global::Evsanix.DataCapture.Barcode.Data.ChecksumInternal[] Values ()
		{
			const string __id = "values.()[Lcom/evsanix/datacapture/barcode/data/Checksum;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray copies the Java array into a managed array, wrapping each element as a
			// ChecksumInternal, and takes over the array's local reference.
			return (global::Evsanix.DataCapture.Barcode.Data.ChecksumInternal[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Evsanix.DataCapture.Barcode.Data.ChecksumInternal));
		}

		/// <summary>
		/// Created once for the type, and every property, method and override above routes its JNI
		/// work through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/data/Checksum", typeof (ChecksumInternal));
	}
}
