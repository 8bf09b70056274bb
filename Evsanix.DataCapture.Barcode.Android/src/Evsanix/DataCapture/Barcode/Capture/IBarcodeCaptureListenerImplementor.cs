/*
 * Bridges barcode-capture callbacks from Java into C# delegates. The constructor creates the
 * matching Java peer object. When the Java side calls one of the four listener methods, that
 * method wraps its arguments in an event-args object and invokes the matching handler field with
 * the stored sender. Handlers are plain public delegate fields, so callers attach and detach them
 * directly, and __IsEmpty reports when none is attached.
 */
using System;
using AndroidJavaObject = Java.Lang.Object;
using Java.Interop;
using Android.Runtime;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.Common.Geometry;
using Evsanix.DataCapture.Core.Data;
using Evsanix.DataCapture.Core.UI.Style;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Barcode.Feedback;
using Evsanix.DataCapture.Barcode.Capture;
using Evsanix.DataCapture.Core.Common.Feedback;

namespace Evsanix.DataCapture.Barcode.Capture
{
    /// <summary>
    /// Implements the IBarcodeCaptureListener and provides C# events instead of requiring to override abstract methods.
    /// </summary>
    [global::Android.Runtime.Register("mono/com/evsanix/datacapture/barcode/capture/BarcodeCaptureListenerImplementor")]
    internal sealed class IBarcodeCaptureListenerImplementor
        : global::Java.Lang.Object, global::Evsanix.DataCapture.Barcode.Capture.IBarcodeCaptureListener
    {
        /// <summary>
        /// Creation of the Java instance is split in two. StartCreateInstance begins it for the
        /// no-argument constructor signature ()V, and base takes over that local reference.
        /// FinishCreateInstance then completes construction on this.Handle, which only exists once
        /// base has stored it.
        /// </summary>
        public IBarcodeCaptureListenerImplementor(object sender): base(
            global::Android.Runtime.JNIEnv.StartCreateInstance("mono/com/evsanix/datacapture/barcode/capture/BarcodeCaptureListenerImplementor", "()V"),
            global::Android.Runtime.JniHandleOwnership.TransferLocalRef
        )
        {
            global::Android.Runtime.JNIEnv.FinishCreateInstance(
                this.Handle, 
                "()V"
            );
            // Every handler invocation passes this object as the event sender instead of the
            // bridge itself, so subscribers receive whatever the creator supplied.
            this.sender = sender;
        }
        private object sender;

        public EventHandler<BarcodeScannedEventArgs> OnBarcodeScannedHandler;

        public void OnBarcodeScanned(BarcodeCapture barcodeCapture, BarcodeCaptureSession session, IFrameData frameData)
        {
            // Reading the field into a local first means a handler cleared on another thread
            // between the null check and the call cannot cause a NullReferenceException; the three
            // methods below use the same pattern.
            var handler = this.OnBarcodeScannedHandler;
            handler?.Invoke(this.sender, new BarcodeScannedEventArgs(barcodeCapture, session, frameData));
        }

        public EventHandler<ObservationStartedEventArgs> OnObservationStartedHandler;

        public void OnObservationStarted(BarcodeCapture barcodeCapture)
        {
            var handler = this.OnObservationStartedHandler;
            handler?.Invoke(this.sender, new ObservationStartedEventArgs(barcodeCapture));
        }

        public EventHandler<ObservationStoppedEventArgs> OnObservationStoppedHandler;

        public void OnObservationStopped(BarcodeCapture barcodeCapture)
        {
            var handler = this.OnObservationStoppedHandler;
            handler?.Invoke(this.sender, new ObservationStoppedEventArgs(barcodeCapture));
        }

        public EventHandler<SessionUpdatedEventArgs> OnSessionUpdatedHandler;

        public void OnSessionUpdated(BarcodeCapture barcodeCapture, BarcodeCaptureSession session, IFrameData frameData)
        {
            var handler = this.OnSessionUpdatedHandler;
            handler?.Invoke(this.sender, new SessionUpdatedEventArgs(barcodeCapture, session, frameData));
        }

        /// <summary>
        /// Returns true only when all four handler fields are null; a null value argument throws
        /// NullReferenceException, so callers must pass an existing implementor.
        /// </summary>
        internal static bool __IsEmpty(IBarcodeCaptureListenerImplementor value)
        {
            return 
                value.OnBarcodeScannedHandler == null &&
                value.OnObservationStartedHandler == null &&
                value.OnObservationStoppedHandler == null &&
                value.OnSessionUpdatedHandler == null;
        }
    }
}
