/*
 * Contract behind the unified BarcodeCaptureSettings; symbologies arrive in unified form, and
 * implementations convert them.
 */
using Evsanix.DataCapture.Barcode.Data.Unified;

namespace Evsanix.DataCapture.Barcode.Capture.Unified.Shared
{
    internal abstract class BarcodeCaptureSettingsAbstract
    {
        public abstract void EnableSymbology(Symbology symbology, bool enabled);
    }
}
