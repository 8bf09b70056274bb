/*
 * Builds settings implementations from a static delegate that always makes a
 * BarcodeCaptureSettingsImplementation, so IsSupported is true and Create returns a non-null
 * object.
 */
using System;
using Evsanix.DataCapture.Barcode.Capture.Unified.Implementation;

namespace Evsanix.DataCapture.Barcode.Capture.Unified.Shared
{
    internal class BarcodeCaptureSettingsFactory
    {
        private static readonly Func<BarcodeCaptureSettingsAbstract> creator = () => new BarcodeCaptureSettingsImplementation();

        public bool IsSupported => creator != null;

        public BarcodeCaptureSettingsAbstract Create() => creator?.Invoke();
    }
}
