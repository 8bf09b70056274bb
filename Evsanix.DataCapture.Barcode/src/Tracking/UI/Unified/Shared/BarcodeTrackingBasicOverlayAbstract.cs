/*
 * Contract for the basic overlay's platform implementation, whose listener and brush can only be
 * written. DefaultBrush is a static factory for the default unified brush, and
 * BarcodeTrackingBasicOverlayFactory assigns it in its static constructor.
 */
using System;
using Evsanix.DataCapture.Barcode.Tracking.Data.Unified;
using Brush = Evsanix.DataCapture.Core.UI.Style.Unified.Brush;

namespace Evsanix.DataCapture.Barcode.Tracking.UI.Unified.Shared
{
    internal abstract class BarcodeTrackingBasicOverlayAbstract
    {
        public static Func<Brush> DefaultBrush { get; set; }

        public abstract IBarcodeTrackingBasicOverlayListener Listener { set; }

        public abstract Brush Brush { set; }

        public abstract bool ShouldShowScanAreaGuides { get; set; }

        public abstract void SetBrushForTrackedBarcode(TrackedBarcode trackedBarcode, Brush brush);

        public abstract void ClearTrackedBarcodeBrushes();
    }
}
