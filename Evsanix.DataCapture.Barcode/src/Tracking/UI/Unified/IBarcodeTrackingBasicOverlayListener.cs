/*
 * Callbacks a basic overlay makes for each tracked barcode: one asks which brush to draw it with,
 * and the other reports a tap on it.
 */
using Evsanix.DataCapture.Barcode.Tracking.Data.Unified;
using Brush = Evsanix.DataCapture.Core.UI.Style.Unified.Brush;

namespace Evsanix.DataCapture.Barcode.Tracking.UI.Unified
{
    public interface IBarcodeTrackingBasicOverlayListener
    {
        Brush BrushForTrackedBarcode(BarcodeTrackingBasicOverlay overlay, TrackedBarcode trackedBarcode);

        void OnTrackedBarcodeTapped(BarcodeTrackingBasicOverlay overlay, TrackedBarcode trackedBarcode);
    }
}
