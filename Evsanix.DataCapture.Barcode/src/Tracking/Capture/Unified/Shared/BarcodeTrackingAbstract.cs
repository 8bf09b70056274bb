/*
 * Contract behind the unified BarcodeTracking; only the Enabled switch is forwarded.
 */
namespace Evsanix.DataCapture.Barcode.Tracking.Capture.Unified.Shared
{
    internal abstract class BarcodeTrackingAbstract
    {
        public abstract bool Enabled { get; set; }
    }
}
