/*
 * Holds tracking settings for shared code by delegating to an implementation that the static
 * factory builds from an optional scenario. Create() passes null, which gives native default
 * settings, while Create(scenario) passes the value through for conversion. EnableSymbology
 * forwards through Current, which throws if the factory returned null.
 */
using Evsanix.DataCapture.Barcode.Data.Unified;
using Evsanix.DataCapture.Barcode.Tracking.Capture.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Barcode.Tracking.Capture.Unified
{
    public class BarcodeTrackingSettings
    {
        private readonly BarcodeTrackingSettingsAbstract implementation;

        internal static BarcodeTrackingSettingsFactory Factory { get; } = new BarcodeTrackingSettingsFactory();

        private BarcodeTrackingSettings(BarcodeTrackingScenario? scenario)
        {
            implementation = Factory.Create(scenario);
        }

        public static bool IsSupported => Factory.IsSupported;

        public static BarcodeTrackingSettings Create() => new BarcodeTrackingSettings(null);

        public static BarcodeTrackingSettings Create(BarcodeTrackingScenario scenario) => new BarcodeTrackingSettings(scenario);

        public void EnableSymbology(Symbology symbology, bool enabled) => Current.EnableSymbology(symbology, enabled);

        internal BarcodeTrackingSettingsAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
