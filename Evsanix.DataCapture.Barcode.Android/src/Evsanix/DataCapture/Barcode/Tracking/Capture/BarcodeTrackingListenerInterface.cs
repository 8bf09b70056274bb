/*
 * Connects the Java barcode tracking listener with .NET in both directions.
 * IBarcodeTrackingListenerInvoker wraps a Java object that implements the listener so managed code
 * can call it. Each of its methods resolves a JNI method ID once, packs its arguments as handles
 * and calls into Java. Its static n_ methods go the other way: they turn incoming JNI handles into
 * managed wrappers and forward them to a managed listener, and the Get…Handler methods create and
 * cache delegates around them. IBarcodeTrackingListenerImplementor is a Java-visible listener
 * whose three callbacks raise .NET EventHandlers with the event-args classes below, passing its
 * stored sender.
 */
using System;
using Android.Runtime;
using Android.OS;
using Java.Interop;
using Evsanix.DataCapture.Core.Data;

namespace Evsanix.DataCapture.Barcode.Tracking.Capture
{
    /// <summary>
    /// DoNotGenerateAcw = true means no Android callable wrapper is made for this type. It only
    /// maps managed wrappers onto the existing Java interface name.
    /// </summary>
    [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingListener", DoNotGenerateAcw = true)]
    internal class IBarcodeTrackingListenerInvoker : global::Java.Lang.Object, IBarcodeTrackingListener
    {
        /// <summary>
        /// Holds JNI peer data for the Java interface, tied to this invoker type. java_class_ref,
        /// JniPeerMembers and ThresholdType all read from this one static instance.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingListener", typeof(IBarcodeTrackingListenerInvoker));

        /// <summary>
        /// This is the class handle of the interface itself, which Validate uses for its instance
        /// check. It differs from the per-instance class_ref, which is the wrapped object's
        /// concrete class.
        /// </summary>
        static IntPtr java_class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Returns the concrete class of this wrapped object rather than the interface class, so
        /// lookups run against the runtime type.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// A global reference to the wrapped object's Java class. It is created in the constructor,
        /// used by every GetMethodID call below and released in Dispose, after which it is
        /// IntPtr.Zero.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Returns a managed wrapper for the handle; transfer tells the runtime whether the
        /// caller's reference is taken over or left alone.
        /// </summary>
        public static IBarcodeTrackingListener GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IBarcodeTrackingListener>(handle, transfer);
        }

        /// <summary>
        /// Runs inside the base-constructor argument, before the handle is stored. A handle whose
        /// object does not implement the Java interface therefore fails at once with
        /// InvalidCastException naming its actual class, instead of failing at the first method
        /// call.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                    JNIEnv.GetClassNameFromInstance(handle), "com.evsanix.datacapture.barcode.tracking.capture.BarcodeTrackingListener"));
            return handle;
        }

        /// <summary>
        /// Deletes the global class reference at most once. Zeroing it means a repeated Dispose
        /// skips the delete, and base disposal then deals with the object handle itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
            {
                JNIEnv.DeleteGlobalRef(this.class_ref);
            }
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public IBarcodeTrackingListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // GetObjectClass returns a local reference that is valid only in the current JNI
            // frame. It is promoted to a global reference so later calls on other frames and
            // threads can use it, and the local one is freed so it does not occupy the local
            // reference table.
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            this.class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        /// <summary>
        /// Static, so one delegate is shared by all instances. It is null until the handler getter
        /// first builds it.
        /// </summary>
        static Delegate cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_;

        static Delegate GetOnObservationStarted_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_Handler()
        {
            if (cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_ == null)
            {
                // Wraps the static n_ method in a delegate that native code can call. Its shape,
                // two pointers plus one object handle with a void result, must match the Java
                // method's single object parameter.
                cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnObservationStarted_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_));
            }
            return cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_;
        }

        /// <summary>
        /// Runs when Java calls onObservationStarted on a managed listener. native__this is
        /// resolved to that listener and the argument to a BarcodeTracking wrapper. DoNotTransfer
        /// is used because both references belong to the caller's JNI frame.
        /// </summary>
        static void n_OnObservationStarted_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_(IntPtr jnienv, IntPtr native__this, IntPtr native_barcodeTracking)
        {
            IBarcodeTrackingListener __this = global::Java.Lang.Object.GetObject<IBarcodeTrackingListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            BarcodeTracking barcodeTracking = global::Java.Lang.Object.GetObject<BarcodeTracking>(native_barcodeTracking, JniHandleOwnership.DoNotTransfer);
            __this.OnObservationStarted(barcodeTracking);
        }

        IntPtr id_onObservationStarted_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_;

        /// <summary>
        /// The method ID is looked up once per instance against class_ref and reused. The signature
        /// string must match the Java method exactly, or the lookup fails.
        /// </summary>
        public void OnObservationStarted(BarcodeTracking barcodeTracking)
        {
            if (id_onObservationStarted_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_ == IntPtr.Zero)
            {
                id_onObservationStarted_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_ = JNIEnv.GetMethodID(class_ref,
                    "onObservationStarted", "(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking;)V");
            }
            JValue[] __args = new JValue[1];
            // A null argument is sent as IntPtr.Zero, which Java receives as a null reference.
            __args[0] = new JValue(barcodeTracking == null ? IntPtr.Zero : barcodeTracking.Handle);
            JNIEnv.CallVoidMethod(Handle, id_onObservationStarted_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_, __args);
        }

        static Delegate cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_;

        static Delegate GetOnObservationStopped_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_Handler()
        {
            if (cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_ == null)
            {
                cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnObservationStopped_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_));
            }
            return cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_;
        }

        /// <summary>
        /// Same path as the started callback, forwarding to OnObservationStopped on the resolved
        /// managed listener.
        /// </summary>
        static void n_OnObservationStopped_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_(IntPtr jnienv, IntPtr native__this, IntPtr native_barcodeTracking)
        {
            IBarcodeTrackingListener __this = global::Java.Lang.Object.GetObject<IBarcodeTrackingListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            BarcodeTracking barcodeTracking = global::Java.Lang.Object.GetObject<BarcodeTracking>(native_barcodeTracking, JniHandleOwnership.DoNotTransfer);
            __this.OnObservationStopped(barcodeTracking);
        }

        IntPtr id_onObservationStopped_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_;

        /// <summary>
        /// Mirrors OnObservationStarted: a lazy, cached method ID, a null argument sent as a zero
        /// handle, then a void call on the wrapped Java object.
        /// </summary>
        public void OnObservationStopped(BarcodeTracking barcodeTracking)
        {
            if (id_onObservationStopped_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_ == IntPtr.Zero)
            {
                id_onObservationStopped_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_ = JNIEnv.GetMethodID(class_ref,
                    "onObservationStopped", "(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking;)V");
            }
            JValue[] __args = new JValue[1];
            __args[0] = new JValue(barcodeTracking == null ? IntPtr.Zero : barcodeTracking.Handle);
            JNIEnv.CallVoidMethod(Handle, id_onObservationStopped_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_, __args);
        }

        static Delegate cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTrackingSession_Lcom_evsanix_datacapture_core_data_FrameData_;

        static Delegate GetOnSessionUpdated_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTrackingSession_Lcom_evsanix_datacapture_core_data_FrameData_Handler()
        {
            if (cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTrackingSession_Lcom_evsanix_datacapture_core_data_FrameData_ == null)
            {
                cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTrackingSession_Lcom_evsanix_datacapture_core_data_FrameData_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLL_V(n_OnSessionUpdated_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTrackingSession_Lcom_evsanix_datacapture_core_data_FrameData_));
            }
            return cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTrackingSession_Lcom_evsanix_datacapture_core_data_FrameData_;
        }

        /// <summary>
        /// Resolves all three handles without taking ownership. frameData is resolved through the
        /// IFrameData interface rather than a concrete class, and the values are then forwarded in
        /// Java's parameter order.
        /// </summary>
        static void n_OnSessionUpdated_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTrackingSession_Lcom_evsanix_datacapture_core_data_FrameData_(IntPtr jnienv, IntPtr native__this, IntPtr native_barcodeTracking, IntPtr native_session, IntPtr native_frameData)
        {
            IBarcodeTrackingListener __this = global::Java.Lang.Object.GetObject<IBarcodeTrackingListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            BarcodeTracking barcodeTracking = global::Java.Lang.Object.GetObject<BarcodeTracking>(native_barcodeTracking, JniHandleOwnership.DoNotTransfer);
            BarcodeTrackingSession session = global::Java.Lang.Object.GetObject<BarcodeTrackingSession>(native_session, JniHandleOwnership.DoNotTransfer);
            IFrameData frameData = global::Java.Lang.Object.GetObject<IFrameData>(native_frameData, JniHandleOwnership.DoNotTransfer);
            __this.OnSessionUpdated(barcodeTracking, session, frameData);
        }

        IntPtr id_onSessionUpdated_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTrackingSession_Lcom_evsanix_datacapture_core_data_FrameData_;

        /// <summary>
        /// The three parameters must stay in this order and must match the descriptor string.
        /// Reordering either side makes the method ID lookup fail or pass the wrong objects.
        /// </summary>
        public void OnSessionUpdated(BarcodeTracking barcodeTracking, BarcodeTrackingSession session, IFrameData frameData)
        {
            if (id_onSessionUpdated_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTrackingSession_Lcom_evsanix_datacapture_core_data_FrameData_ == IntPtr.Zero)
            {
                id_onSessionUpdated_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTrackingSession_Lcom_evsanix_datacapture_core_data_FrameData_ = JNIEnv.GetMethodID(class_ref,
                    "onSessionUpdated",
                    "(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking;Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSession;Lcom/evsanix/datacapture/core/data/FrameData;)V");
            }
            // The array length must equal the Java parameter count. Slot i carries parameter i,
            // and a null becomes a zero handle.
            JValue[] __args = new JValue[3];
            __args[0] = new JValue(barcodeTracking == null ? IntPtr.Zero : barcodeTracking.Handle);
            __args[1] = new JValue(session == null ? IntPtr.Zero : session.Handle);
            __args[2] = new JValue(frameData == null ? IntPtr.Zero : frameData.Handle);
            JNIEnv.CallVoidMethod(Handle, id_onSessionUpdated_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTrackingSession_Lcom_evsanix_datacapture_core_data_FrameData_, __args);
        }
    }

    /// <summary>
    /// Carries the BarcodeTracking from an onObservationStarted callback. It is set only in the
    /// constructor and exposed read-only.
    /// </summary>
    public class ObservationStartedEventArgs : EventArgs
    {
        private BarcodeTracking barcodeTracking;

        public ObservationStartedEventArgs(BarcodeTracking barcodeTracking)
        {
            this.barcodeTracking = barcodeTracking;
        }

        public BarcodeTracking BarcodeTracking
        {
            get { return barcodeTracking; }
        }
    }

    /// <summary>
    /// The same read-only holder, used for onObservationStopped callbacks.
    /// </summary>
    public class ObservationStoppedEventArgs : EventArgs
    {
        private BarcodeTracking barcodeTracking;

        public ObservationStoppedEventArgs(BarcodeTracking barcodeTracking)
        {
            this.barcodeTracking = barcodeTracking;
        }

        public BarcodeTracking BarcodeTracking
        {
            get { return barcodeTracking; }
        }
    }

    /// <summary>
    /// Holds all three onSessionUpdated arguments unchanged, and each may be null if Java passed
    /// null.
    /// </summary>
    public class SessionUpdatedEventArgs : EventArgs
    {
        private BarcodeTracking barcodeTracking;
        private BarcodeTrackingSession session;
        private IFrameData frameData;

        public SessionUpdatedEventArgs(BarcodeTracking barcodeTracking, BarcodeTrackingSession session, IFrameData frameData)
        {
            this.barcodeTracking = barcodeTracking;
            this.session = session;
            this.frameData = frameData;
        }

        public BarcodeTracking BarcodeTracking
        {
            get { return barcodeTracking; }
        }

        public BarcodeTrackingSession Session
        {
            get { return session; }
        }

        public IFrameData FrameData
        {
            get { return frameData; }
        }
    }

    /// <summary>
    /// The mono/ Java name registers a Java class for this type, so Java code can hold it as a
    /// BarcodeTrackingListener and its calls reach the methods below.
    /// </summary>
    [global::Android.Runtime.Register("mono/com/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingListenerImplementor")]
    internal sealed class IBarcodeTrackingListenerImplementor : global::Java.Lang.Object, IBarcodeTrackingListener
    {
        /// <summary>
        /// Passed as the sender of every event raised below. It is set once at construction and
        /// never changed.
        /// </summary>
        object sender;

        /// <summary>
        /// These are public delegate fields rather than events, so callers combine or remove
        /// handlers on them directly. Each callback reads only its own field.
        /// </summary>
        public EventHandler<ObservationStartedEventArgs> OnObservationStartedHandler;
        public EventHandler<ObservationStoppedEventArgs> OnObservationStoppedHandler;
        public EventHandler<SessionUpdatedEventArgs> OnSessionUpdatedHandler;

        /// <summary>
        /// StartCreateInstance creates the Java peer, and the base constructor takes ownership of
        /// that local reference. Only then does FinishCreateInstance run the no-argument Java
        /// constructor on the handle, so the order of these steps matters.
        /// </summary>
        public IBarcodeTrackingListenerImplementor(object sender)
            : base(
            JNIEnv.StartCreateInstance("mono/com/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingListenerImplementor", "()V"),
            JniHandleOwnership.TransferLocalRef)
        {
            JNIEnv.FinishCreateInstance(((global::Java.Lang.Object)this).Handle, "()V");
            this.sender = sender;
        }

        public void OnObservationStarted(BarcodeTracking barcodeTracking)
        {
            // Copying the field to a local first means a handler removed on another thread between
            // the check and the call cannot cause a NullReferenceException. With no handler, the
            // callback is ignored.
            EventHandler<ObservationStartedEventArgs> handler = this.OnObservationStartedHandler;
            if (handler != null)
            {
                handler(this.sender, new ObservationStartedEventArgs(barcodeTracking));
            }
        }

        public void OnObservationStopped(BarcodeTracking barcodeTracking)
        {
            // Same pattern: each Java callback creates a fresh args object, and only when a
            // handler is attached.
            EventHandler<ObservationStoppedEventArgs> handler = this.OnObservationStoppedHandler;
            if (handler != null)
            {
                handler(this.sender, new ObservationStoppedEventArgs(barcodeTracking));
            }
        }

        public void OnSessionUpdated(BarcodeTracking barcodeTracking, BarcodeTrackingSession session, IFrameData frameData)
        {
            // For example, if only OnSessionUpdatedHandler is set, session updates reach it with
            // all three values, while the started and stopped callbacks do nothing.
            EventHandler<SessionUpdatedEventArgs> handler = this.OnSessionUpdatedHandler;
            if (handler != null)
            {
                handler(this.sender, new SessionUpdatedEventArgs(barcodeTracking, session, frameData));
            }
        }

        /// <summary>
        /// Returns true only when all three handler fields are null, which shows that no subscriber
        /// remains. Passing a null value throws NullReferenceException.
        /// </summary>
        internal static bool __IsEmpty(IBarcodeTrackingListenerImplementor value)
        {
            return
            value.OnObservationStartedHandler == null &&
            value.OnObservationStoppedHandler == null &&
            value.OnSessionUpdatedHandler == null
            ;
        }
    }
}
