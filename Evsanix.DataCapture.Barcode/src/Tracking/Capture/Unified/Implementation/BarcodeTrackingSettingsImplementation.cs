/*
 * Creates native tracking settings, converting the scenario with ToNative when one is given and
 * using the native parameterless Create otherwise. EnableSymbology converts each unified Symbology
 * with ToNative before forwarding it.
 */
using Evsanix.DataCapture.Barcode.Data.Unified;
using Evsanix.DataCapture.Barcode.Tracking.Capture.Unified.Shared;
using Evsanix.DataCapture.Barcode.Unified.Implementation;
using NativeSettings = Evsanix.DataCapture.Barcode.Tracking.Capture.BarcodeTrackingSettings;

namespace Evsanix.DataCapture.Barcode.Tracking.Capture.Unified.Implementation
{
    internal class BarcodeTrackingSettingsImplementation : BarcodeTrackingSettingsAbstract
    {
        public NativeSettings PlatformImpl { get; private set; }

        public BarcodeTrackingSettingsImplementation(BarcodeTrackingScenario? scenario)
        {
            PlatformImpl = scenario.HasValue ? NativeSettings.Create(scenario.Value.ToNative()) : NativeSettings.Create();
        }

        public override void EnableSymbology(Symbology symbology, bool enabled) =>
            PlatformImpl.EnableSymbology(symbology.ToNative(), enabled);
    }
}
