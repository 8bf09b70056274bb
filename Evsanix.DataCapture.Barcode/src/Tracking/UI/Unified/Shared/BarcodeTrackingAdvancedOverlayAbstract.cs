/*
 * Contract that the advanced overlay's platform implementation fulfils. The listener can only be
 * written, and per-barcode placement is given as a view, an anchor and an offset.
 * ClearTrackedBarcodeViews drops all of these at once.
 */
using Evsanix.DataCapture.Barcode.Tracking.Data.Unified;
using Evsanix.DataCapture.Core.Common.Geometry.Unified;
using Xamarin.Forms;

namespace Evsanix.DataCapture.Barcode.Tracking.UI.Unified.Shared
{
    internal abstract class BarcodeTrackingAdvancedOverlayAbstract
    {
        public abstract IBarcodeTrackingAdvancedOverlayListener Listener { set; }

        public abstract bool ShouldShowScanAreaGuides { get; set; }

        public abstract void SetViewForTrackedBarcode(TrackedBarcode trackedBarcode, View view);

        public abstract void SetAnchorForTrackedBarcode(TrackedBarcode trackedBarcode, Anchor anchor);

        public abstract void SetOffsetForTrackedBarcode(TrackedBarcode trackedBarcode, PointWithUnit offset);

        public abstract void ClearTrackedBarcodeViews();
    }
}
