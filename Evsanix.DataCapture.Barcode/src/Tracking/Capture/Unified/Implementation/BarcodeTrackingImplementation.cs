/*
 * Creates the native tracking mode from the native settings and native context behind the unified
 * wrappers. It then records three registry links: native mode to unified BarcodeTracking, native
 * mode to unified IDataCaptureMode, and unified mode to native IDataCaptureMode, so lookups work
 * in both directions.
 */
using Evsanix.DataCapture.Barcode.Tracking.Capture.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.Core.Capture.Unified.Implementation;
using NativeBarcodeTracking = Evsanix.DataCapture.Barcode.Tracking.Capture.BarcodeTracking;

namespace Evsanix.DataCapture.Barcode.Tracking.Capture.Unified.Implementation
{
    internal class BarcodeTrackingImplementation : BarcodeTrackingAbstract
    {
        public NativeBarcodeTracking PlatformImpl { get; private set; }

        public BarcodeTrackingImplementation(BarcodeTracking barcodeTracking, DataCaptureContext context, BarcodeTrackingSettings settings)
        {
            // The cast assumes the settings' Current is a BarcodeTrackingSettingsImplementation,
            // which BarcodeTrackingSettingsFactory always returns.
            var platformSettings = ((BarcodeTrackingSettingsImplementation)settings.RequireNotNull(nameof(settings)).Current).PlatformImpl;
            // A null context, or one whose Current is not a DataCaptureContextImplementation,
            // passes null as the native context.
            PlatformImpl = NativeBarcodeTracking.Create((context?.Current as DataCaptureContextImplementation)?.PlatformImpl, platformSettings);
            DependencyRegistry<BarcodeTracking>.Add(PlatformImpl, barcodeTracking);
            DependencyRegistry<IDataCaptureMode>.Add(PlatformImpl, barcodeTracking);
            DependencyRegistry<Evsanix.DataCapture.Core.Capture.IDataCaptureMode>.Add(barcodeTracking, PlatformImpl);
        }

        public override bool Enabled
        {
            get => PlatformImpl.Enabled;
            set => PlatformImpl.Enabled = value;
        }
    }
}
