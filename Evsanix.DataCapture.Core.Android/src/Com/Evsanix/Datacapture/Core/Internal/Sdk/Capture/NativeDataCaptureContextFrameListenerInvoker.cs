/*
 * Lets managed code call the four frame-listener callbacks on a listener object that already
 * exists on the Java side. Each override turns its managed arguments into raw JNI handles in a
 * small stack array. It then dispatches by method name and JNI signature through the shared
 * _members table, and keeps the argument wrappers alive until the call returns. The object only
 * forwards calls and holds no state beyond the Java handle given to its constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.Data;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture {

	/// <summary>
	/// DoNotGenerateAcw tells the build not to emit a Java wrapper class, because the registered
	/// Java type already exists.
	/// </summary>
	[Register ("com/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContextFrameListener", DoNotGenerateAcw = true)]
	internal class NativeDataCaptureContextFrameListenerInvoker : NativeDataCaptureContextFrameListener {

		/// <summary>
		/// Adopts an existing Java reference; transfer states whether this wrapper takes ownership
		/// of that reference or only borrows it.
		/// </summary>
		public NativeDataCaptureContextFrameListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override Type ThresholdType {
			// ThresholdType is what the runtime compares GetType() against when it chooses between
			// virtual and non-virtual JNI calls.
			get { return _members.ManagedPeerType; }
		}

		[Register ("onFrameProcessingFinished", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;Lcom/evsanix/datacapture/core/internal/sdk/data/NativeFrameData;)V", "GetOnFrameProcessingFinished_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_Handler")]
		public override unsafe void OnFrameProcessingFinished (NativeDataCaptureContext context, NativeFrameData frameData)
		{
			// stackalloc keeps the argument block off the heap; it lives only for this call and
			// must not be stored.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null argument is passed as a zero handle, which Java receives as null.
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
			__args [1] = new JniArgumentValue (frameData == null ? IntPtr.Zero : frameData.Handle);
			// The key is the name, a dot, then the JNI signature; it must match the Java method
			// exactly or the lookup fails at call time.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onFrameProcessingFinished.(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;Lcom/evsanix/datacapture/core/internal/sdk/data/NativeFrameData;)V", this, __args);
			// Without KeepAlive the wrappers could be collected after their handles were read,
			// releasing the Java references while Java still uses them.
			GC.KeepAlive (context);
			GC.KeepAlive (frameData);
		}

		[Register ("onFrameProcessingStarted", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;Lcom/evsanix/datacapture/core/internal/sdk/data/NativeFrameData;)V", "GetOnFrameProcessingStarted_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_Handler")]
		public override unsafe void OnFrameProcessingStarted (NativeDataCaptureContext context, NativeFrameData frameData)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
			__args [1] = new JniArgumentValue (frameData == null ? IntPtr.Zero : frameData.Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onFrameProcessingStarted.(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;Lcom/evsanix/datacapture/core/internal/sdk/data/NativeFrameData;)V", this, __args);
			GC.KeepAlive (context);
			GC.KeepAlive (frameData);
		}

		[Register ("onObservationStarted", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;)V", "GetOnObservationStarted_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Handler")]
		public override unsafe void OnObservationStarted (NativeDataCaptureContext context)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onObservationStarted.(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;)V", this, __args);
			GC.KeepAlive (context);
		}

		[Register ("onObservationStopped", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;)V", "GetOnObservationStopped_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Handler")]
		public override unsafe void OnObservationStopped (NativeDataCaptureContext context)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onObservationStopped.(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;)V", this, __args);
			GC.KeepAlive (context);
		}

		/// <summary>
		/// One member table per type, built from the Java class name; it caches the method lookups
		/// made with the strings above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContextFrameListener", typeof (NativeDataCaptureContextFrameListenerInvoker));
	}
}
