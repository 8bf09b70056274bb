/*
 * Exposes a Java enum to managed code as a sealed Java.Lang.Enum wrapper whose constants and
 * helpers all forward over JNI. The two constant properties, ValueOf and Values each call into the
 * Java class through the shared _members table and wrap whatever Java returns, so no constant is
 * stored on the managed side. The remaining overrides and the internal constructor let the
 * Java.Lang.Object runtime map Java instances of this enum back to this wrapper type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.data']/class[@name='NativeObjectTrackerScenario']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/tracking/internal/module/data/NativeObjectTrackerScenario", DoNotGenerateAcw=true)]
	public sealed class NativeObjectTrackerScenario : global::Java.Lang.Enum {
		/// <summary>
		/// Caches JNI lookups for the Java enum class, keyed by "name.signature" strings, and
		/// records this type as the managed peer; every member below goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/tracking/internal/module/data/NativeObjectTrackerScenario", typeof (NativeObjectTrackerScenario));

		//
		// Enum constants and static methods.
		//
		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.data']/class[@name='NativeObjectTrackerScenario']/field[@name='A']"
		[Register ("A")]
		public static Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeObjectTrackerScenario? A {
			get {
				// Each read fetches the static field from Java and hands the returned local
				// reference to GetObject with TransferLocalRef, which takes ownership of it, so
				// the caller has nothing to release.
				return global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeObjectTrackerScenario> (_members.StaticFields.GetObjectValue ("A.Lcom/evsanix/datacapture/barcode/tracking/internal/module/data/NativeObjectTrackerScenario;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.data']/class[@name='NativeObjectTrackerScenario']/field[@name='B']"
		[Register ("B")]
		public static Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeObjectTrackerScenario? B {
			get {
				// Same fetch as A but for field B, so both properties read Java state on every
				// access.
				return global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeObjectTrackerScenario> (_members.StaticFields.GetObjectValue ("B.Lcom/evsanix/datacapture/barcode/tracking/internal/module/data/NativeObjectTrackerScenario;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.data']/class[@name='NativeObjectTrackerScenario']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/tracking/internal/module/data/NativeObjectTrackerScenario;", "")]
		public static unsafe new global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeObjectTrackerScenario? ValueOf (string? name)
		{
			// Converts name into a Java string local reference that valueOf receives as its single
			// argument; the finally block deletes it whether or not the call throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's valueOf matches the exact constant name, so a name with no matching
				// constant makes it throw IllegalArgumentException, which reaches the caller after
				// the finally block has run.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/tracking/internal/module/data/NativeObjectTrackerScenario;", __args);
				return global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeObjectTrackerScenario> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.data']/class[@name='NativeObjectTrackerScenario']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/evsanix/datacapture/barcode/tracking/internal/module/data/NativeObjectTrackerScenario;", "")]
		public static unsafe new global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeObjectTrackerScenario[]? Values ()
		{
			// Calls Java values(), which returns the constants in declaration order; GetArray then
			// builds a managed array of wrappers and takes over the local reference.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/evsanix/datacapture/barcode/tracking/internal/module/data/NativeObjectTrackerScenario;", null);
			return (global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeObjectTrackerScenario[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeObjectTrackerScenario));
		}
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// These overrides point the Java.Lang.Object base at the Java class and managed type this
		/// member table was built for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime, including GetObject above, to wrap an existing Java instance;
		/// transfer says whether this wrapper takes ownership of the given reference.
		/// </summary>
		internal NativeObjectTrackerScenario (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
