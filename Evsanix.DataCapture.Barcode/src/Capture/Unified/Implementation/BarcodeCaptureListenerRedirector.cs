/*
 * Implements the native capture listener and forwards each event to the one unified listener given
 * at construction. Every callback resolves the unified BarcodeCapture through DependencyRegistry,
 * keyed by the native mode object. The unified mode is therefore found only if it was registered
 * under that native object.
 */
using Evsanix.DataCapture.Barcode.Unified.Implementation;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Data.Unified.Implementation;

namespace Evsanix.DataCapture.Barcode.Capture.Unified.Implementation
{
    /// <summary>
    /// Adapts a unified barcode capture listener to the native interface, swapping the native mode
    /// for its registered unified one and wrapping the session and frame.
    /// </summary>
    internal class BarcodeCaptureListenerRedirector : PlatformBase, Evsanix.DataCapture.Barcode.Capture.IBarcodeCaptureListener
    {
        /// <summary>
        /// Holds the unified listener that receives every forwarded call; RequireNotNull guards the
        /// constructor argument.
        /// </summary>
        private readonly IBarcodeCaptureListener redirector;

        public BarcodeCaptureListenerRedirector(IBarcodeCaptureListener listener)
        {
            redirector = listener.RequireNotNull(nameof(listener));
        }

        public void OnBarcodeScanned(Evsanix.DataCapture.Barcode.Capture.BarcodeCapture barcodeCapture,
                                     Evsanix.DataCapture.Barcode.Capture.BarcodeCaptureSession session,
                                     Evsanix.DataCapture.Core.Data.IFrameData frameData)
        {
            // Builds a fresh session wrapper and a fresh frame wrapper on every call. Two
            // callbacks therefore never hand the listener the same wrapper objects, even when the
            // native session is the same.
            redirector.OnBarcodeScanned(DependencyRegistry<BarcodeCapture>.Get(barcodeCapture),
                                        new BarcodeCaptureSession(new BarcodeCaptureSessionImplementation(session)),
                                        new FrameDataImplementation(frameData));
        }

        public void OnSessionUpdated(Evsanix.DataCapture.Barcode.Capture.BarcodeCapture barcodeCapture,
                                     Evsanix.DataCapture.Barcode.Capture.BarcodeCaptureSession session,
                                     Evsanix.DataCapture.Core.Data.IFrameData frameData)
        {
            redirector.OnSessionUpdated(DependencyRegistry<BarcodeCapture>.Get(barcodeCapture),
                                        new BarcodeCaptureSession(new BarcodeCaptureSessionImplementation(session)),
                                        new FrameDataImplementation(frameData));
        }

        public void OnObservationStarted(Evsanix.DataCapture.Barcode.Capture.BarcodeCapture barcodeCapture)
        {
            // Observation callbacks carry only the mode, so only the registry lookup is done.
            redirector.OnObservationStarted(DependencyRegistry<BarcodeCapture>.Get(barcodeCapture));
        }

        public void OnObservationStopped(Evsanix.DataCapture.Barcode.Capture.BarcodeCapture barcodeCapture)
        {
            redirector.OnObservationStopped(DependencyRegistry<BarcodeCapture>.Get(barcodeCapture));
        }
    }
}
