/*
 * Forwards listener callbacks from managed code to a Java frame-save session listener object
 * through JNI. An instance wraps a Java reference handed to its constructor. Each override packs
 * its arguments into a stack array of JNI values and calls the Java method of the same name on
 * that reference, using the shared _members table. String arguments become temporary Java strings
 * that are released after the call. Object arguments are kept reachable until the call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.Framesave {
    [Register ("com/evsanix/datacapture/core/internal/module/framesave/NativeFrameSaveSessionListener", DoNotGenerateAcw=true)]
    internal class NativeFrameSaveSessionListenerInvoker : NativeFrameSaveSessionListener {

		/// <summary>
		/// Wraps an existing Java reference that has to be surfaced as this abstract listener type.
		/// The handle and its ownership mode go straight to the base peer, which takes or copies
		/// the reference as transfer directs.
		/// </summary>
		public NativeFrameSaveSessionListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Member lookup table bound to the Java listener class and to this type. JniPeerMembers
		/// and ThresholdType both read from it, so they always agree.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/framesave/NativeFrameSaveSessionListener", typeof (NativeFrameSaveSessionListenerInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

#pragma warning disable CA1707, CA1711, CS0169, CS0649, CS1591, CS8981
		[Register ("onFrameSaveFailure", "(Lcom/evsanix/datacapture/core/internal/module/framesave/NativeFrameSaveSession;Ljava/lang/String;J)V", "GetOnFrameSaveFailure_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSession_Ljava_lang_String_JHandler")]
		public override unsafe void OnFrameSaveFailure (global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeFrameSaveSession? p0, string? p1, long p2)
		{
			// Creates a JNI local reference to a new Java string for p1. The finally block
			// releases it even if the Java call throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null session is passed to Java as a null reference. Otherwise the wrapped
				// object's current handle is borrowed for the call and is not duplicated.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				// The long goes across as a Java long, the J at the end of the signature.
				__args [2] = new JniArgumentValue (p2);
				// The key is the Java method name joined to its JNI signature, which selects the
				// method to look up. The call dispatches virtually, so the Java object's own
				// implementation runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onFrameSaveFailure.(Lcom/evsanix/datacapture/core/internal/module/framesave/NativeFrameSaveSession;Ljava/lang/String;J)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				// Keeps p0's managed wrapper from being collected, and its borrowed handle from
				// being released, until Java has finished using it.
				global::System.GC.KeepAlive (p0);
			}
		}

		[Register ("onFrameSaveSuccess", "(Lcom/evsanix/datacapture/core/internal/module/framesave/NativeFrameSaveSession;Ljava/lang/String;J)V", "GetOnFrameSaveSuccess_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSession_Ljava_lang_String_JHandler")]
		public override unsafe void OnFrameSaveSuccess (global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeFrameSaveSession? p0, string? p1, long p2)
		{
			// Same steps as OnFrameSaveFailure; only the Java method name differs.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onFrameSaveSuccess.(Lcom/evsanix/datacapture/core/internal/module/framesave/NativeFrameSaveSession;Ljava/lang/String;J)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p0);
			}
		}

		[Register ("onObservationStarted", "(Lcom/evsanix/datacapture/core/internal/module/framesave/NativeFrameSaveSession;)V", "GetOnObservationStarted_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSession_Handler")]
		public override unsafe void OnObservationStarted (global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeFrameSaveSession? p0)
		{
			// No string is converted here, so there is no local reference to free and no
			// try/finally.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onObservationStarted.(Lcom/evsanix/datacapture/core/internal/module/framesave/NativeFrameSaveSession;)V", this, __args);
			global::System.GC.KeepAlive (p0);
		}

		[Register ("onObservationStopped", "(Lcom/evsanix/datacapture/core/internal/module/framesave/NativeFrameSaveSession;)V", "GetOnObservationStopped_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSession_Handler")]
		public override unsafe void OnObservationStopped (global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeFrameSaveSession? p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onObservationStopped.(Lcom/evsanix/datacapture/core/internal/module/framesave/NativeFrameSaveSession;)V", this, __args);
			global::System.GC.KeepAlive (p0);
		}
#pragma warning restore CA1707, CA1711, CS0169, CS0649, CS1591, CS8981
	}
}
