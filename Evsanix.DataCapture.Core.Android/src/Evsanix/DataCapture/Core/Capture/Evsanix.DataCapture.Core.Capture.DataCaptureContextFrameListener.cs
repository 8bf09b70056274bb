/*
 * Lets managed code hold and call a Java object that implements the frame listener interface, and
 * routes calls coming from Java into managed implementations. For outgoing calls, each Java method
 * id is looked up once per wrapper on the object's own runtime class, and then a virtual JNI call
 * is made with the arguments' handles. Incoming calls arrive at the static n_ methods. These turn
 * the raw JNI handles back into managed wrappers without taking ownership, then forward to the
 * managed interface method. Each invoker owns a global reference to the runtime class and frees it
 * in Dispose.
 */
using System;
using Android.Runtime;

namespace Evsanix.DataCapture.Core.Capture
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.core.capture']/interface[@name='DataCaptureContextFrameListener']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/capture/DataCaptureContextFrameListener", DoNotGenerateAcw=true)]
	internal class IDataCaptureContextFrameListenerInvoker : global::Java.Lang.Object, IDataCaptureContextFrameListener {

		/// <summary>
		/// Shared table for the interface type. It supplies the interface class handle and the
		/// managed peer type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/capture/DataCaptureContextFrameListener", typeof (IDataCaptureContextFrameListenerInvoker));

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, not the interface. It
		/// is set in the constructor and released in Dispose. Every method id below is resolved
		/// against this class.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Handle of the Java interface itself. It is used only to check that a wrapped object
		/// really implements the interface.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Reports the concrete class rather than the interface, so the base type works with the
		/// object's real class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed view of a Java handle. The transfer value decides whether the
		/// handle's reference is taken over.
		/// </summary>
		public static IDataCaptureContextFrameListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IDataCaptureContextFrameListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects any handle whose object does not implement the interface, naming its actual
			// class in the message. This runs as the base constructor's argument, so no wrapper is
			// ever attached to an object of the wrong type.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.core.capture.DataCaptureContextFrameListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the reference after deleting it means a second Dispose call finds nothing to
			// delete. The base dispose then releases the object handle itself.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDataCaptureContextFrameListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{

			// GetObjectClass yields a local reference, which is valid only during the current
			// native call. It is promoted to a global reference that lives as long as this
			// wrapper, and the local reference is dropped at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the incoming finished callback. It is built once and shared by all
		/// instances.
		/// </summary>
		static Delegate cb_onFrameProcessingFinished_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_data_FrameData_;
#pragma warning disable 0169
		static Delegate GetOnFrameProcessingFinished_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_data_FrameData_Handler ()
		{
			// Built on first request. The cast fixes the delegate shape to the JNI environment and
			// receiver pointers plus two object references, with no return value, matching the
			// static method below. JNINativeWrapper.CreateDelegate wraps the callback so that
			// managed exceptions are handled before control goes back to Java.
			if (cb_onFrameProcessingFinished_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_data_FrameData_ == null)
				cb_onFrameProcessingFinished_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_data_FrameData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnFrameProcessingFinished_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_data_FrameData_);
			return cb_onFrameProcessingFinished_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_data_FrameData_;
		}

		/// <summary>
		/// Entry point when Java invokes the listener method on a managed implementation. All
		/// handles arrive as raw JNI references owned by the Java caller.
		/// </summary>
		static void n_OnFrameProcessingFinished_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_data_FrameData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataCaptureContext, IntPtr native_frame)
		{
			// DoNotTransfer is used throughout because the references belong to the calling Java
			// frame, which frees them. Taking them over here would delete them twice.
			global::Evsanix.DataCapture.Core.Capture.IDataCaptureContextFrameListener __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.IDataCaptureContextFrameListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.DataCaptureContext> (native_dataCaptureContext, JniHandleOwnership.DoNotTransfer);
			global::Evsanix.DataCapture.Core.Data.IFrameData frame = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Data.IFrameData> (native_frame, JniHandleOwnership.DoNotTransfer);
			// Forwards to the managed implementation. A null Java context or frame reaches it as
			// null.
			__this.OnFrameProcessingFinished (dataCaptureContext, frame);
		}
#pragma warning restore 0169

		/// <summary>
		/// The method id is cached per instance because class_ref differs for each wrapped object.
		/// Zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_onFrameProcessingFinished_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_data_FrameData_;
		public unsafe void OnFrameProcessingFinished (global::Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext, global::Evsanix.DataCapture.Core.Data.IFrameData frame)
		{
			// Resolved on the concrete class with the two-argument instance signature, which has
			// no explicit listener parameter, unlike the static DefaultImpls form.
			if (id_onFrameProcessingFinished_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_data_FrameData_ == IntPtr.Zero)
				id_onFrameProcessingFinished_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_data_FrameData_ = JNIEnv.GetMethodID (class_ref, "onFrameProcessingFinished", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/core/data/FrameData;)V");
			// The JValue slots hold the handles directly. Null arguments become zero handles,
			// which Java sees as null.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue ((dataCaptureContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
			__args [1] = new JValue ((frame == null) ? IntPtr.Zero : ((global::Java.Lang.Object) frame).Handle);
			// A virtual JNI call on the wrapped object, so the Java class's own implementation of
			// the method runs.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onFrameProcessingFinished_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_data_FrameData_, __args);
		}

		/// <summary>
		/// Same one-time delegate caching, here for the started callback.
		/// </summary>
		static Delegate cb_onFrameProcessingStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_data_FrameData_;
#pragma warning disable 0169
		static Delegate GetOnFrameProcessingStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_data_FrameData_Handler ()
		{
			if (cb_onFrameProcessingStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_data_FrameData_ == null)
				cb_onFrameProcessingStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_data_FrameData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnFrameProcessingStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_data_FrameData_);
			return cb_onFrameProcessingStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_data_FrameData_;
		}

		/// <summary>
		/// Same conversion and forwarding as the finished callback, but calling
		/// OnFrameProcessingStarted.
		/// </summary>
		static void n_OnFrameProcessingStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_data_FrameData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataCaptureContext, IntPtr native_frame)
		{
			global::Evsanix.DataCapture.Core.Capture.IDataCaptureContextFrameListener __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.IDataCaptureContextFrameListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.DataCaptureContext> (native_dataCaptureContext, JniHandleOwnership.DoNotTransfer);
			global::Evsanix.DataCapture.Core.Data.IFrameData frame = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Data.IFrameData> (native_frame, JniHandleOwnership.DoNotTransfer);
			__this.OnFrameProcessingStarted (dataCaptureContext, frame);
		}
#pragma warning restore 0169

		IntPtr id_onFrameProcessingStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_data_FrameData_;
		public unsafe void OnFrameProcessingStarted (global::Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext, global::Evsanix.DataCapture.Core.Data.IFrameData frame)
		{
			// Resolved lazily and cached per instance, like the finished id.
			if (id_onFrameProcessingStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_data_FrameData_ == IntPtr.Zero)
				id_onFrameProcessingStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_data_FrameData_ = JNIEnv.GetMethodID (class_ref, "onFrameProcessingStarted", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/core/data/FrameData;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue ((dataCaptureContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
			__args [1] = new JValue ((frame == null) ? IntPtr.Zero : ((global::Java.Lang.Object) frame).Handle);
			// A virtual call on the wrapped object with the context and frame handles.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onFrameProcessingStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_data_FrameData_, __args);
		}

		/// <summary>
		/// Observation callbacks carry only the context, so this delegate shape has one object
		/// reference instead of two.
		/// </summary>
		static Delegate cb_onObservationStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_;
#pragma warning disable 0169
		static Delegate GetOnObservationStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Handler ()
		{
			if (cb_onObservationStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_ == null)
				cb_onObservationStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnObservationStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_);
			return cb_onObservationStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_;
		}

		/// <summary>
		/// Wraps the receiver and the context without taking their references over, then forwards
		/// the call.
		/// </summary>
		static void n_OnObservationStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataCaptureContext)
		{
			global::Evsanix.DataCapture.Core.Capture.IDataCaptureContextFrameListener __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.IDataCaptureContextFrameListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.DataCaptureContext> (native_dataCaptureContext, JniHandleOwnership.DoNotTransfer);
			__this.OnObservationStarted (dataCaptureContext);
		}
#pragma warning restore 0169

		IntPtr id_onObservationStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_;
		public unsafe void OnObservationStarted (global::Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext)
		{
			// Single-argument signature, so the stack buffer below has one slot to match.
			if (id_onObservationStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_ == IntPtr.Zero)
				id_onObservationStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_ = JNIEnv.GetMethodID (class_ref, "onObservationStarted", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((dataCaptureContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onObservationStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_, __args);
		}

		/// <summary>
		/// Delegate for the stopped callback, cached the same way as the others.
		/// </summary>
		static Delegate cb_onObservationStopped_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_;
#pragma warning disable 0169
		static Delegate GetOnObservationStopped_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Handler ()
		{
			if (cb_onObservationStopped_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_ == null)
				cb_onObservationStopped_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnObservationStopped_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_);
			return cb_onObservationStopped_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_;
		}

		static void n_OnObservationStopped_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataCaptureContext)
		{
			global::Evsanix.DataCapture.Core.Capture.IDataCaptureContextFrameListener __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.IDataCaptureContextFrameListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.DataCaptureContext> (native_dataCaptureContext, JniHandleOwnership.DoNotTransfer);
			// Forwards to the managed implementation; a null context arrives as null.
			__this.OnObservationStopped (dataCaptureContext);
		}
#pragma warning restore 0169

		IntPtr id_onObservationStopped_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_;
		public unsafe void OnObservationStopped (global::Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext)
		{
			// Same lazy lookup, on the concrete class, for the stopped method.
			if (id_onObservationStopped_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_ == IntPtr.Zero)
				id_onObservationStopped_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_ = JNIEnv.GetMethodID (class_ref, "onObservationStopped", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((dataCaptureContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
			// A virtual JNI call, so the wrapped object's own implementation handles the stop.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onObservationStopped_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_, __args);
		}

	}

}
