/*
 * Creates the advanced overlay's implementation through a single static delegate that always
 * builds a BarcodeTrackingAdvancedOverlayImplementation.
 */
using System;
using Evsanix.DataCapture.Barcode.Tracking.Capture.Unified;
using Evsanix.DataCapture.Barcode.Tracking.UI.Unified.Implementation;
using Evsanix.DataCapture.Core.UI.Unified;

namespace Evsanix.DataCapture.Barcode.Tracking.UI.Unified.Shared
{
    internal class BarcodeTrackingAdvancedOverlayFactory
    {
        private static readonly Func<BarcodeTracking, DataCaptureView, BarcodeTrackingAdvancedOverlay, BarcodeTrackingAdvancedOverlayAbstract> creator =
            (barcodeTracking, view, overlay) => new BarcodeTrackingAdvancedOverlayImplementation(barcodeTracking, view, overlay);

        /// <summary>
        /// True whenever creator is set, which its initializer always does.
        /// </summary>
        public bool IsSupported => creator != null;

        /// <summary>
        /// The view-less overload passes a null view. The implementation's constructor hands that
        /// null to TryGet and then passes the result on to the native Create.
        /// </summary>
        public BarcodeTrackingAdvancedOverlayAbstract Create(BarcodeTracking barcodeTracking, BarcodeTrackingAdvancedOverlay overlay) =>
            creator?.Invoke(barcodeTracking, null, overlay);

        public BarcodeTrackingAdvancedOverlayAbstract Create(BarcodeTracking barcodeTracking, DataCaptureView view, BarcodeTrackingAdvancedOverlay overlay) =>
            creator?.Invoke(barcodeTracking, view, overlay);
    }
}
