/*
 * Connects a Java listener interface for a data capture context with .NET in both directions. The
 * invoker wraps an existing Java object that implements the listener, so managed code can call its
 * six callbacks through JNI; each call looks up its Java method ID on first use and caches it.
 * Calls coming from Java go the other way: the Get…Handler methods build, once, the delegates that
 * reach the static n_ methods, which wrap the raw JNI references as managed peers and forward to
 * the managed listener. The EventArgs classes carry each callback's arguments. The implementor is
 * a Java-visible listener that turns each callback into a .NET event handler call with a fixed
 * sender.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Capture
{
    /// <summary>
    /// DoNotGenerateAcw keeps the build from producing a Java callable wrapper for this type,
    /// because it only wraps Java objects that already exist and never needs its own Java class.
    /// </summary>
    [Register("com/evsanix/datacapture/core/capture/DataCaptureContextListener", DoNotGenerateAcw=true)]
    internal class IDataCaptureContextListenerInvoker : Java.Lang.Object, IDataCaptureContextListener
    {
        /// <summary>
        /// JNI global reference to the runtime class of the wrapped object, not to the interface.
        /// Method IDs are looked up against it, and it is reported as ThresholdClass. This instance
        /// owns it and releases it in Dispose.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Returns the managed peer for handle, typed as the listener interface. transfer states
        /// whether the caller's reference is taken over or left with the caller.
        /// </summary>
        public static new IDataCaptureContextListener GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<IDataCaptureContextListener> (handle, transfer);
        }

        /// <summary>
        /// Runs before the base constructor, so a handle whose Java object does not implement the
        /// interface is rejected before any peer exists. The message names the actual Java class to
        /// make the mismatch visible.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref)) {
                // Also reached when a wrong Java object is cast to the listener, and the
                // InvalidCastException then propagates out of the constructor.
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.core.capture.DataCaptureContextListener"));
            }
            return handle;
        }

        /// <summary>
        /// The global class reference is deleted before the base releases Handle. Zeroing it makes
        /// a second Dispose skip the delete instead of freeing the same reference twice.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// Handle is set by the base constructor, so the class lookup has to happen in the body and
        /// cannot happen in the initializer.
        /// </summary>
        public IDataCaptureContextListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            // A local reference is valid only for the current JNI frame, so it is promoted to a
            // global reference that lasts as long as this instance.
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            // Freed right away so repeated wrapping does not fill the JNI local reference table.
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Shared by all instances. It stays null until the handler is first requested and is then
        /// reused for the life of the process.
        /// </summary>
        static Delegate cb_onFrameSourceChanged_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_source_FrameSource_;
        /// <summary>
        /// Wraps n_OnFrameSourceChanged… in a delegate of the JNI shape env, this, object, object
        /// returning void. JNINativeWrapper.CreateDelegate adds a wrapper so that a managed
        /// exception thrown by a listener is raised in Java and does not unwind through native
        /// frames.
        /// </summary>
        static Delegate GetOnFrameSourceChanged_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_source_FrameSource_Handler ()
        {
            if (cb_onFrameSourceChanged_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_source_FrameSource_ == null)
                cb_onFrameSourceChanged_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_source_FrameSource_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnFrameSourceChanged_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_source_FrameSource_);
            return cb_onFrameSourceChanged_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_source_FrameSource_;
        }

        /// <summary>
        /// Entry point for Java calling the listener. All three references belong to the Java
        /// caller, so DoNotTransfer leaves ownership with it. The ! operators only silence nullable
        /// warnings: a null Java argument arrives here as null and is passed on to the managed
        /// listener unchanged.
        /// </summary>
        static void n_OnFrameSourceChanged_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_source_FrameSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataCaptureContext, IntPtr native_frameSource)
        {
            // Finds the managed object that backs the Java listener, which can be an implementor
            // instance further down in this document.
            global::Evsanix.DataCapture.Core.Capture.IDataCaptureContextListener __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.IDataCaptureContextListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.DataCaptureContext> (native_dataCaptureContext, JniHandleOwnership.DoNotTransfer)!;
            global::Evsanix.DataCapture.Core.Source.IFrameSource frameSource = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.IFrameSource> (native_frameSource, JniHandleOwnership.DoNotTransfer)!;
            __this.OnFrameSourceChanged (dataCaptureContext, frameSource);
        }

        /// <summary>
        /// Cached per instance because the ID is looked up against this instance's class_ref.
        /// IntPtr.Zero means it has not been resolved yet.
        /// </summary>
        IntPtr id_onFrameSourceChanged_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_source_FrameSource_;
        /// <summary>
        /// Outgoing direction: managed code calls the Java object's method. The name and JNI
        /// signature must match the Java declaration exactly, or GetMethodID fails on the first
        /// call. Each argument is cast to Java.Lang.Object to read its Handle, so a non-null
        /// argument must be a Java-backed peer; a purely managed implementation of the interface
        /// would throw InvalidCastException at the cast.
        /// </summary>
        public unsafe void OnFrameSourceChanged (global::Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext, global::Evsanix.DataCapture.Core.Source.IFrameSource frameSource)
        {
            if (id_onFrameSourceChanged_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_source_FrameSource_ == IntPtr.Zero)
                id_onFrameSourceChanged_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_source_FrameSource_ = JNIEnv.GetMethodID (class_ref, "onFrameSourceChanged", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/core/source/FrameSource;)V");
            // The slots follow the order in the JNI signature: context in slot 0, frame source in
            // slot 1. A null argument becomes IntPtr.Zero, which Java receives as null.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (dataCaptureContext == null ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
            __args [1] = new JValue ((frameSource == null) ? IntPtr.Zero : ((global::Java.Lang.Object) frameSource).Handle);
            // Calls through the wrapped object's Handle. Because the method ID came from its
            // runtime class, dispatch reaches that class's own implementation.
            JNIEnv.CallVoidMethod  (Handle, id_onFrameSourceChanged_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_source_FrameSource_, __args);
        }

        /// <summary>
        /// Same lazy, process-wide cache as the frame-source delegate, here for mode additions.
        /// </summary>
        static Delegate cb_onModeAdded_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_capture_DataCaptureMode_;
        /// <summary>
        /// Uses the same two-object marshal shape as the frame-source callback, because onModeAdded
        /// also takes the context and one other object.
        /// </summary>
        static Delegate GetOnModeAdded_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_capture_DataCaptureMode_Handler ()
        {
            if (cb_onModeAdded_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_capture_DataCaptureMode_ == null)
                cb_onModeAdded_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_capture_DataCaptureMode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnModeAdded_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_capture_DataCaptureMode_);
            return cb_onModeAdded_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_capture_DataCaptureMode_;
        }

        /// <summary>
        /// The second Java reference is wrapped as IDataCaptureMode. As with the others, a null
        /// reference comes out as null and is not rejected.
        /// </summary>
        static void n_OnModeAdded_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_capture_DataCaptureMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataCaptureContext, IntPtr native_mode)
        {
            global::Evsanix.DataCapture.Core.Capture.IDataCaptureContextListener __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.IDataCaptureContextListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.DataCaptureContext> (native_dataCaptureContext, JniHandleOwnership.DoNotTransfer)!;
            global::Evsanix.DataCapture.Core.Capture.IDataCaptureMode mode = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.IDataCaptureMode> (native_mode, JniHandleOwnership.DoNotTransfer)!;
            __this.OnModeAdded (dataCaptureContext, mode);
        }

        IntPtr id_onModeAdded_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_capture_DataCaptureMode_;
        /// <summary>
        /// The signature string names DataCaptureMode as the second parameter type. If the Java
        /// parameter type were different, the ID lookup would fail.
        /// </summary>
        public unsafe void OnModeAdded (global::Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext, global::Evsanix.DataCapture.Core.Capture.IDataCaptureMode mode)
        {
            if (id_onModeAdded_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_capture_DataCaptureMode_ == IntPtr.Zero)
                id_onModeAdded_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_capture_DataCaptureMode_ = JNIEnv.GetMethodID (class_ref, "onModeAdded", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/core/capture/DataCaptureMode;)V");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (dataCaptureContext == null ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
            // The mode is cast to Java.Lang.Object, so it must be backed by a Java object whenever
            // it is not null.
            __args [1] = new JValue (mode == null ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
            JNIEnv.CallVoidMethod  (Handle, id_onModeAdded_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_capture_DataCaptureMode_, __args);
        }

        /// <summary>
        /// Cached delegate for removal callbacks. It is separate from the addition delegate even
        /// though both have the same shape.
        /// </summary>
        static Delegate cb_onModeRemoved_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_capture_DataCaptureMode_;
        static Delegate GetOnModeRemoved_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_capture_DataCaptureMode_Handler ()
        {
            if (cb_onModeRemoved_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_capture_DataCaptureMode_ == null)
                cb_onModeRemoved_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_capture_DataCaptureMode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnModeRemoved_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_capture_DataCaptureMode_);
            return cb_onModeRemoved_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_capture_DataCaptureMode_;
        }

        /// <summary>
        /// Mirrors the addition entry point and differs only in the listener method it forwards to.
        /// </summary>
        static void n_OnModeRemoved_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_capture_DataCaptureMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataCaptureContext, IntPtr native_mode)
        {
            global::Evsanix.DataCapture.Core.Capture.IDataCaptureContextListener __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.IDataCaptureContextListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.DataCaptureContext> (native_dataCaptureContext, JniHandleOwnership.DoNotTransfer)!;
            global::Evsanix.DataCapture.Core.Capture.IDataCaptureMode mode = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.IDataCaptureMode> (native_mode, JniHandleOwnership.DoNotTransfer)!;
            __this.OnModeRemoved (dataCaptureContext, mode);
        }

        IntPtr id_onModeRemoved_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_capture_DataCaptureMode_;
        /// <summary>
        /// Resolves onModeRemoved against class_ref on first use. Each listener method needs its
        /// own ID even when two methods share a signature.
        /// </summary>
        public unsafe void OnModeRemoved (global::Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext, global::Evsanix.DataCapture.Core.Capture.IDataCaptureMode mode)
        {
            if (id_onModeRemoved_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_capture_DataCaptureMode_ == IntPtr.Zero)
                id_onModeRemoved_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_capture_DataCaptureMode_ = JNIEnv.GetMethodID (class_ref, "onModeRemoved", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/core/capture/DataCaptureMode;)V");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (dataCaptureContext == null ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
            __args [1] = new JValue (mode == null ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
            JNIEnv.CallVoidMethod  (Handle, id_onModeRemoved_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_capture_DataCaptureMode_, __args);
        }

        /// <summary>
        /// Observation callbacks carry only the context, so their delegates use the single-object
        /// marshal shape.
        /// </summary>
        static Delegate cb_onObservationStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_;
        /// <summary>
        /// _JniMarshal_PPL_V here: env, this and one object reference, returning void. If the shape
        /// did not match the number of Java parameters, the native call would be mismarshalled.
        /// </summary>
        static Delegate GetOnObservationStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Handler ()
        {
            if (cb_onObservationStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_ == null)
                cb_onObservationStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnObservationStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_);
            return cb_onObservationStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_;
        }

        /// <summary>
        /// Only the context is wrapped, again without taking over the caller's reference.
        /// </summary>
        static void n_OnObservationStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataCaptureContext)
        {
            global::Evsanix.DataCapture.Core.Capture.IDataCaptureContextListener __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.IDataCaptureContextListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.DataCaptureContext> (native_dataCaptureContext, JniHandleOwnership.DoNotTransfer)!;
            __this.OnObservationStarted (dataCaptureContext);
        }

        IntPtr id_onObservationStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_;
        /// <summary>
        /// Uses a one-slot argument array because the Java method takes the context alone.
        /// </summary>
        public unsafe void OnObservationStarted (global::Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext)
        {
            if (id_onObservationStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_ == IntPtr.Zero)
                id_onObservationStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_ = JNIEnv.GetMethodID (class_ref, "onObservationStarted", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (dataCaptureContext == null ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
            JNIEnv.CallVoidMethod  (Handle, id_onObservationStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_, __args);
        }

        /// <summary>
        /// Cached delegate for the stop notification. It is built only when first requested.
        /// </summary>
        static Delegate cb_onObservationStopped_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_;
        static Delegate GetOnObservationStopped_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Handler ()
        {
            if (cb_onObservationStopped_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_ == null)
                cb_onObservationStopped_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnObservationStopped_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_);
            return cb_onObservationStopped_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_;
        }

        /// <summary>
        /// Same path as the start entry point, forwarding to OnObservationStopped.
        /// </summary>
        static void n_OnObservationStopped_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataCaptureContext)
        {
            global::Evsanix.DataCapture.Core.Capture.IDataCaptureContextListener __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.IDataCaptureContextListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.DataCaptureContext> (native_dataCaptureContext, JniHandleOwnership.DoNotTransfer)!;
            __this.OnObservationStopped (dataCaptureContext);
        }

        IntPtr id_onObservationStopped_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_;
        /// <summary>
        /// Mirrors OnObservationStarted. The two differ only in the Java method name that is
        /// resolved.
        /// </summary>
        public unsafe void OnObservationStopped (global::Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext)
        {
            if (id_onObservationStopped_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_ == IntPtr.Zero)
                id_onObservationStopped_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_ = JNIEnv.GetMethodID (class_ref, "onObservationStopped", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (dataCaptureContext == null ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
            JNIEnv.CallVoidMethod  (Handle, id_onObservationStopped_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_, __args);
        }

        /// <summary>
        /// Cached delegate for status changes, which carry the context and a ContextStatus object.
        /// </summary>
        static Delegate cb_onStatusChanged_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_common_ContextStatus_;
        static Delegate GetOnStatusChanged_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_common_ContextStatus_Handler ()
        {
            if (cb_onStatusChanged_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_common_ContextStatus_ == null)
                cb_onStatusChanged_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_common_ContextStatus_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnStatusChanged_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_common_ContextStatus_);
            return cb_onStatusChanged_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_common_ContextStatus_;
        }

        /// <summary>
        /// ContextStatus is received as a Java object reference and wrapped as a managed peer, the
        /// same way as the other object arguments.
        /// </summary>
        static void n_OnStatusChanged_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_common_ContextStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataCaptureContext, IntPtr native_status)
        {
            global::Evsanix.DataCapture.Core.Capture.IDataCaptureContextListener __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.IDataCaptureContextListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.DataCaptureContext> (native_dataCaptureContext, JniHandleOwnership.DoNotTransfer)!;
            global::Evsanix.DataCapture.Core.Common.ContextStatus status = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.ContextStatus> (native_status, JniHandleOwnership.DoNotTransfer)!;
            __this.OnStatusChanged (dataCaptureContext, status);
        }

        IntPtr id_onStatusChanged_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_common_ContextStatus_;
        /// <summary>
        /// Sends the status's Java handle, so a status created on the managed side must be backed
        /// by a Java object.
        /// </summary>
        public unsafe void OnStatusChanged (global::Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext, global::Evsanix.DataCapture.Core.Common.ContextStatus status)
        {
            if (id_onStatusChanged_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_common_ContextStatus_ == IntPtr.Zero)
                id_onStatusChanged_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_common_ContextStatus_ = JNIEnv.GetMethodID (class_ref, "onStatusChanged", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/core/common/ContextStatus;)V");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (dataCaptureContext == null ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
            __args [1] = new JValue (status == null ? IntPtr.Zero : ((global::Java.Lang.Object) status).Handle);
            JNIEnv.CallVoidMethod  (Handle, id_onStatusChanged_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_common_ContextStatus_, __args);
        }

        /// <summary>
        /// Describes the Java interface by its JNI name and links it to this managed type. The peer
        /// type and its class reference are taken from this value.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/capture/DataCaptureContextListener", typeof (IDataCaptureContextListenerInvoker));

        /// <summary>
        /// Reference to the interface class itself. Validate uses it, so the check passes for any
        /// Java class that implements the interface.
        /// </summary>
        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Reports the runtime class kept in class_ref, not the interface class held by _members.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

    }

    /// <summary>
    /// Holds the arguments of a frame-source change exactly as they were received. Either value can
    /// be null if the caller passed null.
    /// </summary>
    public class FrameSourceChangedEventArgs : EventArgs {

        public FrameSourceChangedEventArgs (DataCaptureContext dataCaptureContext, global::Evsanix.DataCapture.Core.Source.IFrameSource frameSource)
        {
            this.dataCaptureContext = dataCaptureContext;
            this.frameSource = frameSource;
        }

        DataCaptureContext dataCaptureContext;
        public DataCaptureContext DataCaptureContext {
            get { return dataCaptureContext; }
        }

        global::Evsanix.DataCapture.Core.Source.IFrameSource frameSource;
        public global::Evsanix.DataCapture.Core.Source.IFrameSource FrameSource {
            get { return frameSource; }
        }
    }

    /// <summary>
    /// Arguments of a mode addition, stored unchanged and readable only through the getters.
    /// </summary>
    public class ModeAddedEventArgs : EventArgs {

        public ModeAddedEventArgs (DataCaptureContext dataCaptureContext, IDataCaptureMode mode)
        {
            this.dataCaptureContext = dataCaptureContext;
            this.mode = mode;
        }

        DataCaptureContext dataCaptureContext;
        public DataCaptureContext DataCaptureContext {
            get { return dataCaptureContext; }
        }

        IDataCaptureMode mode;
        public IDataCaptureMode Mode {
            get { return mode; }
        }
    }

    /// <summary>
    /// Same shape as ModeAddedEventArgs but a separate type, so handlers for removals and additions
    /// cannot be mixed up.
    /// </summary>
    public class ModeRemovedEventArgs : EventArgs {

        public ModeRemovedEventArgs (DataCaptureContext dataCaptureContext, IDataCaptureMode mode)
        {
            this.dataCaptureContext = dataCaptureContext;
            this.mode = mode;
        }

        DataCaptureContext dataCaptureContext;
        public DataCaptureContext DataCaptureContext {
            get { return dataCaptureContext; }
        }

        IDataCaptureMode mode;
        public IDataCaptureMode Mode {
            get { return mode; }
        }
    }

    /// <summary>
    /// Carries only the context, matching the single argument of the start callback.
    /// </summary>
    public class ContextObservationStartedEventArgs : EventArgs {

        public ContextObservationStartedEventArgs (DataCaptureContext dataCaptureContext)
        {
            this.dataCaptureContext = dataCaptureContext;
        }

        DataCaptureContext dataCaptureContext;
        public DataCaptureContext DataCaptureContext {
            get { return dataCaptureContext; }
        }
    }

    /// <summary>
    /// Counterpart of the started arguments, used for the stop notification.
    /// </summary>
    public class ContextObservationStoppedEventArgs : EventArgs {

        public ContextObservationStoppedEventArgs (DataCaptureContext dataCaptureContext)
        {
            this.dataCaptureContext = dataCaptureContext;
        }

        DataCaptureContext dataCaptureContext;
        public DataCaptureContext DataCaptureContext {
            get { return dataCaptureContext; }
        }
    }

    /// <summary>
    /// Pairs the context with the ContextStatus it reported. Both are kept as passed.
    /// </summary>
    public class StatusChangedEventArgs : EventArgs {

        public StatusChangedEventArgs (DataCaptureContext dataCaptureContext, global::Evsanix.DataCapture.Core.Common.ContextStatus status)
        {
            this.dataCaptureContext = dataCaptureContext;
            this.status = status;
        }

        DataCaptureContext dataCaptureContext;
        public DataCaptureContext DataCaptureContext {
            get { return dataCaptureContext; }
        }

        global::Evsanix.DataCapture.Core.Common.ContextStatus status;
        public global::Evsanix.DataCapture.Core.Common.ContextStatus Status {
            get { return status; }
        }
    }

    /// <summary>
    /// Gives this managed type a Java class name, so an instance can be passed to Java wherever the
    /// listener interface is expected and its callbacks reach the methods below.
    /// </summary>
    [global::Android.Runtime.Register ("mono/com/evsanix/datacapture/core/capture/DataCaptureContextListenerImplementor")]
    internal sealed class IDataCaptureContextListenerImplementor : global::Java.Lang.Object, IDataCaptureContextListener {

        /// <summary>
        /// Passed as the first argument to every handler. It is fixed at construction and can be
        /// null if the creator passes null.
        /// </summary>
        object sender;

        /// <summary>
        /// The Java object is created in two steps. StartCreateInstance returns a local reference
        /// that the base constructor takes over (TransferLocalRef), so Handle is bound before the
        /// Java constructor runs.
        /// </summary>
        public IDataCaptureContextListenerImplementor (object sender) :
            base (
                global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/evsanix/datacapture/core/capture/DataCaptureContextListenerImplementor", "()V"),
                JniHandleOwnership.TransferLocalRef)
        {
            // Runs the no-argument Java constructor once the managed peer exists. Any callback
            // made during Java construction can then find this object.
            global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
            this.sender = sender;
        }

        /// <summary>
        /// Public multicast field: owners combine and remove delegates directly. A null field means
        /// the callback is ignored.
        /// </summary>
        public System.EventHandler<FrameSourceChangedEventArgs> OnFrameSourceChangedHandler;

        /// <summary>
        /// Each call builds new arguments, so handlers never share an EventArgs instance between
        /// callbacks.
        /// </summary>
        public void OnFrameSourceChanged (DataCaptureContext dataCaptureContext, global::Evsanix.DataCapture.Core.Source.IFrameSource frameSource)
        {
            // The delegate is copied to a local before the null check, so a handler removed on
            // another thread between the check and the call cannot cause a null invocation.
            var __h = OnFrameSourceChangedHandler;
            if (__h != null)
                __h (sender, new FrameSourceChangedEventArgs (dataCaptureContext, frameSource));
        }

        public System.EventHandler<ModeAddedEventArgs> OnModeAddedHandler;

        /// <summary>
        /// Same copy-then-invoke pattern. Nothing happens when no handler is attached.
        /// </summary>
        public void OnModeAdded (DataCaptureContext dataCaptureContext, IDataCaptureMode mode)
        {
            var __h = OnModeAddedHandler;
            if (__h != null)
                __h (sender, new ModeAddedEventArgs (dataCaptureContext, mode));
        }

        public System.EventHandler<ModeRemovedEventArgs> OnModeRemovedHandler;

        /// <summary>
        /// Raises removals through their own handler field, independent of the addition handler.
        /// </summary>
        public void OnModeRemoved (DataCaptureContext dataCaptureContext, IDataCaptureMode mode)
        {
            var __h = OnModeRemovedHandler;
            if (__h != null)
                __h (sender, new ModeRemovedEventArgs (dataCaptureContext, mode));
        }

        public System.EventHandler<ContextObservationStartedEventArgs> OnObservationStartedHandler;

        /// <summary>
        /// Wraps only the context, because the start callback carries nothing else.
        /// </summary>
        public void OnObservationStarted (DataCaptureContext dataCaptureContext)
        {
            var __h = OnObservationStartedHandler;
            if (__h != null)
                __h (sender, new ContextObservationStartedEventArgs (dataCaptureContext));
        }

        public System.EventHandler<ContextObservationStoppedEventArgs> OnObservationStoppedHandler;

        /// <summary>
        /// Mirrors OnObservationStarted and uses OnObservationStoppedHandler.
        /// </summary>
        public void OnObservationStopped (DataCaptureContext dataCaptureContext)
        {
            var __h = OnObservationStoppedHandler;
            if (__h != null)
                __h (sender, new ContextObservationStoppedEventArgs (dataCaptureContext));
        }

        public System.EventHandler<StatusChangedEventArgs> OnStatusChangedHandler;

        /// <summary>
        /// Passes the status through as received. A null status reaches handlers as null.
        /// </summary>
        public void OnStatusChanged (DataCaptureContext dataCaptureContext, global::Evsanix.DataCapture.Core.Common.ContextStatus status)
        {
            var __h = OnStatusChangedHandler;
            if (__h != null)
                __h (sender, new StatusChangedEventArgs (dataCaptureContext, status));
        }

        /// <summary>
        /// Returns true only when all six handler fields are null, meaning this implementor no
        /// longer forwards any callback. value must not be null, or the first field access throws
        /// NullReferenceException.
        /// </summary>
        internal static bool __IsEmpty (IDataCaptureContextListenerImplementor value)
        {
            return
                value.OnFrameSourceChangedHandler == null &&
                value.OnModeAddedHandler == null &&
                value.OnModeRemovedHandler == null &&
                value.OnObservationStartedHandler == null &&
                value.OnObservationStoppedHandler == null &&
                value.OnStatusChangedHandler == null;
        }
    }
}
