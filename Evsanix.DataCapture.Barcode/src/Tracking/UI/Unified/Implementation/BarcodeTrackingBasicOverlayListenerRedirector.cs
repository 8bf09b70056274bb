/*
 * Adapts a unified basic-overlay listener to the native listener interface. Each callback maps the
 * native overlay back to the unified overlay that BarcodeTrackingBasicOverlayImplementation
 * registered, wraps the native tracked barcode in a new TrackedBarcode and forwards the call to
 * the non-null unified listener.
 */
using Evsanix.DataCapture.Barcode.Tracking.Data.Unified;
using Evsanix.DataCapture.Barcode.Tracking.Data.Unified.Implementation;
using Evsanix.DataCapture.Barcode.Unified.Implementation;
using Evsanix.DataCapture.Core.Additions;
using NativeOverlay = Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlay;
using NativeTrackedBarcode = Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode;

namespace Evsanix.DataCapture.Barcode.Tracking.UI.Unified.Implementation
{
    internal class BarcodeTrackingBasicOverlayListenerRedirector : PlatformBase, Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.IBarcodeTrackingBasicOverlayListener
    {
        private readonly IBarcodeTrackingBasicOverlayListener redirector;

        public BarcodeTrackingBasicOverlayListenerRedirector(IBarcodeTrackingBasicOverlayListener listener)
        {
            redirector = listener.RequireNotNull(nameof(listener));
        }

        /// <summary>
        /// The unified brush the listener returns is converted with the overlay implementation's
        /// ToNative. A brush therefore reaches the native overlay only if it has a registered
        /// native counterpart.
        /// </summary>
        public Evsanix.DataCapture.Core.UI.Style.Brush BrushForTrackedBarcode(NativeOverlay overlay, NativeTrackedBarcode trackedBarcode) =>
            BarcodeTrackingBasicOverlayImplementation.ToNative(
                redirector.BrushForTrackedBarcode(DependencyRegistry<BarcodeTrackingBasicOverlay>.Get(overlay),
                                                  new TrackedBarcode(new TrackedBarcodeImplementation(trackedBarcode))));

        /// <summary>
        /// Each tap gets a new wrapper, so compare tapped barcodes by Identifier rather than by
        /// reference.
        /// </summary>
        public void OnTrackedBarcodeTapped(NativeOverlay overlay, NativeTrackedBarcode trackedBarcode) =>
            redirector.OnTrackedBarcodeTapped(DependencyRegistry<BarcodeTrackingBasicOverlay>.Get(overlay),
                                              new TrackedBarcode(new TrackedBarcodeImplementation(trackedBarcode)));
    }
}
