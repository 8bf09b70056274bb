/*
 * Binds the Java enum com/evsanix/datacapture/barcode/data/CompositeFlag for use inside this
 * assembly. Every constant property fetches its Java static field on each read and wraps the
 * result. ValueOf turns a Java constant name into a wrapper, and Values returns all constants,
 * both by calling static Java methods through the shared _members table. The handle constructor is
 * what lets these wrappers exist at all.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Object = Java.Lang.Object;

namespace Evsanix.DataCapture.Barcode.Data {
	/// <summary>
	/// The managed name CompositeFlagInternal differs from the Java name CompositeFlag; the
	/// Register attribute is the only link between them.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/data/CompositeFlag", DoNotGenerateAcw=true)]
	internal sealed class CompositeFlagInternal : global::Java.Lang.Enum {
		/// <summary>Enum value GS1_TYPE_A.</summary>
		/// <java-name>
		/// GS1_TYPE_A
		/// </java-name>
		[Register ("GS1_TYPE_A")]
		public static global::Evsanix.DataCapture.Barcode.Data.CompositeFlagInternal Gs1TypeA {
			get {
				// Each read of Gs1TypeA performs a JNI static field read, so a caller testing many
				// values against it repeats that round trip unless it keeps the result in a local.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.CompositeFlagInternal> (_members.StaticFields.GetObjectValue ("GS1_TYPE_A.Lcom/evsanix/datacapture/barcode/data/CompositeFlag;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>Enum value GS1_TYPE_B.</summary>
		/// <java-name>
		/// GS1_TYPE_B
		/// </java-name>
		[Register ("GS1_TYPE_B")]
		public static global::Evsanix.DataCapture.Barcode.Data.CompositeFlagInternal Gs1TypeB {
			get {
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.CompositeFlagInternal> (_members.StaticFields.GetObjectValue ("GS1_TYPE_B.Lcom/evsanix/datacapture/barcode/data/CompositeFlag;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>Enum value GS1_TYPE_C.</summary>
		/// <java-name>
		/// GS1_TYPE_C
		/// </java-name>
		[Register ("GS1_TYPE_C")]
		public static global::Evsanix.DataCapture.Barcode.Data.CompositeFlagInternal Gs1TypeC {
			get {
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.CompositeFlagInternal> (_members.StaticFields.GetObjectValue ("GS1_TYPE_C.Lcom/evsanix/datacapture/barcode/data/CompositeFlag;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>Enum value LINKED.</summary>
		/// <java-name>
		/// LINKED
		/// </java-name>
		[Register ("LINKED")]
		public static global::Evsanix.DataCapture.Barcode.Data.CompositeFlagInternal Linked {
			get {
				// Linked, None and Unknown are ordinary constants of the same Java enum and are
				// fetched exactly like the Gs1Type values above.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.CompositeFlagInternal> (_members.StaticFields.GetObjectValue ("LINKED.Lcom/evsanix/datacapture/barcode/data/CompositeFlag;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>Enum value NONE.</summary>
		/// <java-name>
		/// NONE
		/// </java-name>
		[Register ("NONE")]
		public static global::Evsanix.DataCapture.Barcode.Data.CompositeFlagInternal None {
			get {
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.CompositeFlagInternal> (_members.StaticFields.GetObjectValue ("NONE.Lcom/evsanix/datacapture/barcode/data/CompositeFlag;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>Enum value UNKNOWN.</summary>
		/// <java-name>
		/// UNKNOWN
		/// </java-name>
		[Register ("UNKNOWN")]
		public static global::Evsanix.DataCapture.Barcode.Data.CompositeFlagInternal Unknown {
			get {
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.CompositeFlagInternal> (_members.StaticFields.GetObjectValue ("UNKNOWN.Lcom/evsanix/datacapture/barcode/data/CompositeFlag;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Returns the class handle held by _members, so it stays valid for the type's lifetime
		/// instead of being looked up per call.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the base Java.Lang.Object route any instance JNI call, such as Java equals or
		/// toString, through this class's member table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type registered in _members, paired with ThresholdClass for dispatch
		/// decisions in the base runtime.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Reached through GetObject when a Java CompositeFlag reference first needs a managed
		/// peer. The base constructor applies the transfer mode to decide ownership of
		/// javaReference.
		/// </summary>
		internal CompositeFlagInternal (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>The unique value of the enum constant.</summary>
		/// <java-name>
		/// valueOf
		/// </java-name>
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/data/CompositeFlag;", "")]
		public static unsafe global::Evsanix.DataCapture.Barcode.Data.CompositeFlagInternal ValueOf (string name)
		{
			// Builds a JNI local string for the argument. For example, "GS1_TYPE_B" resolves to
			// the constant that Gs1TypeB returns, while "Gs1TypeB" is not a Java constant name and
			// fails.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				// One stack slot, matching the single String parameter in the valueOf signature;
				// stackalloc is why the method is marked unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/data/CompositeFlag;", __args);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.CompositeFlagInternal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Released in finally so that a failing lookup does not leave the local string
				// reference alive until the JNI frame ends.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>Enum values of the enum class.</summary>
		/// <java-name>
		/// values
		/// </java-name>
		[Register ("values", "()[Lcom/evsanix/datacapture/barcode/data/CompositeFlag;", "")]
		public static unsafe global::Evsanix.DataCapture.Barcode.Data.CompositeFlagInternal[] Values ()
		{
			const string __id = "values.()[Lcom/evsanix/datacapture/barcode/data/CompositeFlag;";
			// The null argument pointer matches the empty parameter list of values().
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (global::Evsanix.DataCapture.Barcode.Data.CompositeFlagInternal[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Evsanix.DataCapture.Barcode.Data.CompositeFlagInternal));
		}

		/// <summary>
		/// The XAPeerMembers instance pairs the JNI class name with the managed type; all field and
		/// method lookups of this class use it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/data/CompositeFlag", typeof (CompositeFlagInternal));
	}
}
