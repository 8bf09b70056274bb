/*
 * Owns a native capture settings object made by the native Create. Before enabling or disabling
 * each unified Symbology there, it turns the symbology into its native value with ToNative.
 */
using Evsanix.DataCapture.Barcode.Capture.Unified.Shared;
using Evsanix.DataCapture.Barcode.Data.Unified;
using Evsanix.DataCapture.Barcode.Unified.Implementation;

namespace Evsanix.DataCapture.Barcode.Capture.Unified.Implementation
{
    internal class BarcodeCaptureSettingsImplementation : BarcodeCaptureSettingsAbstract
    {
        public Evsanix.DataCapture.Barcode.Capture.BarcodeCaptureSettings PlatformImpl { get; private set; }

        public BarcodeCaptureSettingsImplementation()
        {
            PlatformImpl = Evsanix.DataCapture.Barcode.Capture.BarcodeCaptureSettings.Create();
        }

        public override void EnableSymbology(Symbology symbology, bool enabled) =>
            PlatformImpl.EnableSymbology(symbology.ToNative(), enabled);
    }
}
