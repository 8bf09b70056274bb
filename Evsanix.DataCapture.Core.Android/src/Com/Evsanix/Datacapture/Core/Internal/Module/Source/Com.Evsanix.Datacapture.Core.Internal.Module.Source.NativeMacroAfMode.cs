/*
 * Makes a Java enum of macro autofocus modes usable from .NET on Android. Its three bound
 * constants are read as static fields by name, and valueOf and values are called as static JNI
 * methods. All lookups go through one cached member table, and results come back as wrappers
 * around Java objects rather than .NET enum values.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.Source {
	// Metadata.xml XPath enum reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/enum[@name='NativeMacroAfMode']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/source/NativeMacroAfMode", DoNotGenerateAcw=true)]
	public sealed class NativeMacroAfMode : global::Java.Lang.Enum {

		/// <summary>
		/// Cache of JNI IDs for this enum class, shared by every constant getter and static method
		/// below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/source/NativeMacroAfMode", typeof (NativeMacroAfMode));

		[Register ("MACRO")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeMacroAfMode Macro {
			get {
				// Fetches the MACRO static field and wraps it. The caller's wrapper owns the
				// returned local reference, so the getter leaves nothing to clean up.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeMacroAfMode> (_members.StaticFields.GetObjectValue ("MACRO.Lcom/evsanix/datacapture/core/internal/module/source/NativeMacroAfMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MANUAL_THEN_CONTINUOUS")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeMacroAfMode ManualThenContinuous {
			get {
				// Reads MANUAL_THEN_CONTINUOUS the same way. The ID string must match the Java
				// field name exactly, or the lookup fails at run time.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeMacroAfMode> (_members.StaticFields.GetObjectValue ("MANUAL_THEN_CONTINUOUS.Lcom/evsanix/datacapture/core/internal/module/source/NativeMacroAfMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("OFF")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeMacroAfMode Off {
			get {
				// Reads OFF. It is a separate Java constant from the OFF of the noise reduction
				// enum, despite the same name.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeMacroAfMode> (_members.StaticFields.GetObjectValue ("OFF.Lcom/evsanix/datacapture/core/internal/module/source/NativeMacroAfMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Used by the base class to compare the runtime type and class against this exact binding
		/// when choosing how to dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only the runtime wraps handles here; managed code cannot create new modes.
		/// </summary>
		internal NativeMacroAfMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/enum[@name='NativeMacroAfMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/module/source/NativeMacroAfMode;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeMacroAfMode ValueOf (string name)
		{
			// The Java string for the name is a local reference and is deleted in finally, even if
			// valueOf throws for an unknown name.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/module/source/NativeMacroAfMode;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeMacroAfMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/enum[@name='NativeMacroAfMode']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/evsanix/datacapture/core/internal/module/source/NativeMacroAfMode;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeMacroAfMode[] Values ()
		{
			const string __id = "values.()[Lcom/evsanix/datacapture/core/internal/module/source/NativeMacroAfMode;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Copies the Java array from values() into a new managed array on each call; the
				// array reference is released after the copy.
				return (global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeMacroAfMode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeMacroAfMode));
			} finally {
			}
		}

	}
}
