/*
 * Exposes barcode tracking to shared code through a BarcodeTrackingAbstract that the static
 * factory builds in the private constructor. Reads and writes of Enabled go to it through Current,
 * which throws if the factory returned null.
 */
using Evsanix.DataCapture.Barcode.Tracking.Capture.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified;

namespace Evsanix.DataCapture.Barcode.Tracking.Capture.Unified
{
    /// <summary>
    /// The barcode tracking mode. Create adds it to the given context.
    /// </summary>
    public class BarcodeTracking : IDataCaptureMode
    {
        private readonly BarcodeTrackingAbstract implementation;

        internal static BarcodeTrackingFactory Factory { get; } = new BarcodeTrackingFactory();

        /// <summary>
        /// Hands this to the factory before the field is set; BarcodeTrackingImplementation uses
        /// that reference only as a registry value.
        /// </summary>
        private BarcodeTracking(DataCaptureContext context, BarcodeTrackingSettings settings)
        {
            implementation = Factory.Create(this, context, settings);
        }

        public static bool IsSupported => Factory.IsSupported;

        public static BarcodeTracking Create(DataCaptureContext context, BarcodeTrackingSettings settings) =>
            new BarcodeTracking(context, settings);

        public bool Enabled
        {
            get => Current.Enabled;
            set => Current.Enabled = value;
        }

        internal BarcodeTrackingAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
