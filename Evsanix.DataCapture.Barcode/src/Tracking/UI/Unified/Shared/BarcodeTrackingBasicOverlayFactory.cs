/*
 * Creates the basic overlay's implementation through two static delegates: one passes a null view
 * and the other passes the caller's view. The static constructor also installs the shared
 * DefaultBrush factory. It runs before this class's first instance or static member is used, so
 * DefaultBrush stays unset until then.
 */
using System;
using Evsanix.DataCapture.Barcode.Tracking.Capture.Unified;
using Evsanix.DataCapture.Barcode.Tracking.UI.Unified.Implementation;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.UI.Unified;
using Brush = Evsanix.DataCapture.Core.UI.Style.Unified.Brush;
using NativeOverlay = Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlay;

namespace Evsanix.DataCapture.Barcode.Tracking.UI.Unified.Shared
{
    internal class BarcodeTrackingBasicOverlayFactory
    {
        private static readonly Func<BarcodeTracking, BarcodeTrackingBasicOverlay, BarcodeTrackingBasicOverlayAbstract> creator =
            (barcodeTracking, overlay) => new BarcodeTrackingBasicOverlayImplementation(barcodeTracking, null, overlay);

        private static readonly Func<BarcodeTracking, DataCaptureView, BarcodeTrackingBasicOverlay, BarcodeTrackingBasicOverlayAbstract> creatorWithView =
            (barcodeTracking, view, overlay) => new BarcodeTrackingBasicOverlayImplementation(barcodeTracking, view, overlay);

        // Reuses the unified brush registered for the native default brush, else wraps it.
        static BarcodeTrackingBasicOverlayFactory() =>
            BarcodeTrackingBasicOverlayAbstract.DefaultBrush = () =>
                DependencyRegistry<Brush>.TryGet(NativeOverlay.DefaultBrush, out var brush) ? brush : Brush.Factory.Create(NativeOverlay.DefaultBrush);

        /// <summary>
        /// Requires both delegates, and both are assigned by their initializers.
        /// </summary>
        public bool IsSupported => creator != null && creatorWithView != null;

        public BarcodeTrackingBasicOverlayAbstract Create(BarcodeTracking barcodeTracking, BarcodeTrackingBasicOverlay overlay) =>
            creator?.Invoke(barcodeTracking, overlay);

        public BarcodeTrackingBasicOverlayAbstract Create(BarcodeTracking barcodeTracking, DataCaptureView view, BarcodeTrackingBasicOverlay overlay) =>
            creatorWithView?.Invoke(barcodeTracking, view, overlay);
    }
}
