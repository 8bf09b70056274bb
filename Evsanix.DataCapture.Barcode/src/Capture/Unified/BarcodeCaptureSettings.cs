/*
 * Holds barcode capture settings for shared code by delegating to a BarcodeCaptureSettingsAbstract
 * that the static factory builds in the private constructor, so Create is the only way to get one.
 * EnableSymbology forwards through Current, which throws if that factory call returned null.
 */
using Evsanix.DataCapture.Barcode.Capture.Unified.Shared;
using Evsanix.DataCapture.Barcode.Data.Unified;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Barcode.Capture.Unified
{
    public class BarcodeCaptureSettings
    {
        private readonly BarcodeCaptureSettingsAbstract implementation;

        internal static BarcodeCaptureSettingsFactory Factory { get; } = new BarcodeCaptureSettingsFactory();

        private BarcodeCaptureSettings()
        {
            implementation = Factory.Create();
        }

        public static bool IsSupported => Factory.IsSupported;

        /// <summary>
        /// Settings with every symbology disabled.
        /// </summary>
        public static BarcodeCaptureSettings Create() => new BarcodeCaptureSettings();

        public void EnableSymbology(Symbology symbology, bool enabled) => Current.EnableSymbology(symbology, enabled);

        internal BarcodeCaptureSettingsAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
