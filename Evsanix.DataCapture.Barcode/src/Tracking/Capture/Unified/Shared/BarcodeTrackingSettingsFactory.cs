/*
 * Builds settings implementations from a static delegate that always makes a
 * BarcodeTrackingSettingsImplementation. The nullable scenario reaches it unchanged, and null
 * means native default settings.
 */
using System;
using Evsanix.DataCapture.Barcode.Tracking.Capture.Unified.Implementation;

namespace Evsanix.DataCapture.Barcode.Tracking.Capture.Unified.Shared
{
    internal class BarcodeTrackingSettingsFactory
    {
        private static readonly Func<BarcodeTrackingScenario?, BarcodeTrackingSettingsAbstract> creator =
            scenario => new BarcodeTrackingSettingsImplementation(scenario);

        public bool IsSupported => creator != null;

        public BarcodeTrackingSettingsAbstract Create(BarcodeTrackingScenario? scenario) => creator?.Invoke(scenario);
    }
}
