/*
 * Contract behind the unified BarcodeTrackingSettings; symbologies arrive in unified form, and
 * implementations convert them.
 */
using Evsanix.DataCapture.Barcode.Data.Unified;

namespace Evsanix.DataCapture.Barcode.Tracking.Capture.Unified.Shared
{
    internal abstract class BarcodeTrackingSettingsAbstract
    {
        public abstract void EnableSymbology(Symbology symbology, bool enabled);
    }
}
