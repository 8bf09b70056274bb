/*
 * Callbacks an advanced overlay makes for each tracked barcode: which Forms view to show, where to
 * anchor it, and the offset from that anchor, which also receives the view given earlier.
 */
using Evsanix.DataCapture.Barcode.Tracking.Data.Unified;
using Evsanix.DataCapture.Core.Common.Geometry.Unified;
using Xamarin.Forms;

namespace Evsanix.DataCapture.Barcode.Tracking.UI.Unified
{
    public interface IBarcodeTrackingAdvancedOverlayListener
    {
        View ViewForTrackedBarcode(BarcodeTrackingAdvancedOverlay overlay, TrackedBarcode trackedBarcode);

        Anchor AnchorForTrackedBarcode(BarcodeTrackingAdvancedOverlay overlay, TrackedBarcode trackedBarcode);

        PointWithUnit OffsetForTrackedBarcode(BarcodeTrackingAdvancedOverlay overlay, TrackedBarcode trackedBarcode, View view);
    }
}
