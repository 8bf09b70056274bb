/*
 * Calls three static Java methods, onObservationStarted, onObservationStopped and
 * onSessionUpdated, on the Java class named in the Register attribute. Each call passes a listener
 * first, then the tracking mode, and for session updates also the session and the frame data.
 * Every method packs the JNI handles of its arguments into a stack array and invokes the method
 * through the shared _members lookup. It then keeps the managed arguments alive until the call has
 * returned. The class can only be built around an existing Java reference, and its peer properties
 * report the Java class and managed type bound in _members.
 */
using System;
using Android.Runtime;

namespace Evsanix.DataCapture.Barcode.Tracking.Capture
{
    /// <summary>
    /// DoNotGenerateAcw means no Java callable wrapper is produced for this type, so an instance
    /// can only wrap a Java object that was created elsewhere.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingListener$DefaultImpls", DoNotGenerateAcw = true)]
    internal sealed class BarcodeTrackingListenerDefaultImpls : global::Java.Lang.Object
    {
        /// <summary>
        /// Raw JNI class handle that _members resolved from the registered Java class name;
        /// ThresholdClass returns the same value.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Hands the Java.Lang.Object base the member table this type uses to resolve its Java
        /// methods.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
        /// managed type this wrapper is bound to; both come from _members, so they always agree.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference; transfer says whether this object takes over the local
        /// or global reference or leaves ownership with the caller.
        /// </summary>
        internal BarcodeTrackingListenerDefaultImpls(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register("onObservationStarted", "(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingListener;Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking;)V", "")]
        public static unsafe void OnObservationStarted(IBarcodeTrackingListener _this, BarcodeTracking barcodeTracking)
        {
            // The lookup key is the Java method name, a dot, then its JNI signature, and it must
            // match the Java method exactly or the method can't be resolved at call time.
            const string __id = "onObservationStarted.(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingListener;Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking;)V";
            try
            {
                // One slot per parameter in the signature, filled in the same order as the
                // signature lists them.
                var __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                // A null listener is sent as a null Java reference, while a non-null listener that
                // isn't a Java.Lang.Object makes this cast throw InvalidCastException before any
                // Java call happens.
                __args[0] = new global::Java.Interop.JniArgumentValue(((global::Java.Lang.Object) _this) == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
                __args[1] = new global::Java.Interop.JniArgumentValue(((global::Java.Lang.Object) barcodeTracking) == null ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeTracking).Handle);
                // Static invocation: the listener travels as an ordinary argument, so nothing is
                // dispatched on the listener object itself.
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
            }
            finally
            {
                // Keeps both managed peers reachable until the JNI call has finished, so a
                // collection during the call can't release the Java handles that were just passed.
                global::System.GC.KeepAlive(_this);
                global::System.GC.KeepAlive(barcodeTracking);
            }
        }

        [Register("onObservationStopped", "(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingListener;Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking;)V", "")]
        public static unsafe void OnObservationStopped(IBarcodeTrackingListener _this, BarcodeTracking barcodeTracking)
        {
            // Same key format as above; the name part must stay in step with the Register
            // attribute on this method.
            const string __id = "onObservationStopped.(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingListener;Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking;)V";
            try
            {
                var __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new global::Java.Interop.JniArgumentValue(((global::Java.Lang.Object) _this) == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
                __args[1] = new global::Java.Interop.JniArgumentValue(((global::Java.Lang.Object) barcodeTracking) == null ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeTracking).Handle);
                // This call fails the same way as the started call if the signature in the key
                // drifts from the Java method.
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(_this);
                global::System.GC.KeepAlive(barcodeTracking);
            }
        }

        [Register("onSessionUpdated", "(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingListener;Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking;Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSession;Lcom/evsanix/datacapture/core/data/FrameData;)V", "")]
        public static unsafe void OnSessionUpdated(IBarcodeTrackingListener _this, BarcodeTracking mode, BarcodeTrackingSession session, global::Evsanix.DataCapture.Core.Data.IFrameData data)
        {
            // The signature lists four object parameters, so the key must name all four types in
            // this order.
            const string __id = "onSessionUpdated.(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingListener;Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking;Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSession;Lcom/evsanix/datacapture/core/data/FrameData;)V";
            try
            {
                // Four slots that follow the onSessionUpdated signature: the listener, the mode,
                // the session, then the frame data.
                var __args = stackalloc global::Java.Interop.JniArgumentValue[4];
                __args[0] = new global::Java.Interop.JniArgumentValue(((global::Java.Lang.Object) _this) == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
                __args[1] = new global::Java.Interop.JniArgumentValue(((global::Java.Lang.Object) mode) == null ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
                __args[2] = new global::Java.Interop.JniArgumentValue(((global::Java.Lang.Object) session) == null ? IntPtr.Zero : ((global::Java.Lang.Object) session).Handle);
                // data is typed as an interface, so the cast only succeeds when the implementing
                // object is also a Java.Lang.Object.
                __args[3] = new global::Java.Interop.JniArgumentValue(((global::Java.Lang.Object) data) == null ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
            }
            finally
            {
                // All four arguments stay alive until the call returns, because only their raw
                // handles were placed in the argument array.
                global::System.GC.KeepAlive(_this);
                global::System.GC.KeepAlive(mode);
                global::System.GC.KeepAlive(session);
                global::System.GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// Built once per type; every property and call above resolves through this table, which is
        /// keyed by the Java class name given here.
        /// </summary>
        private static readonly global::Java.Interop.JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingListener$DefaultImpls", typeof(BarcodeTrackingListenerDefaultImpls));
    }
}
