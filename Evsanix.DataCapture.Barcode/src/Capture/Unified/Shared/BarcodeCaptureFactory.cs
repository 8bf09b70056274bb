/*
 * Builds capture implementations through a static delegate that always creates a
 * BarcodeCaptureImplementation. As the field stands, IsSupported is always true and the
 * null-conditional Create never yields null. RecommendedCameraSettings wraps the native mode's
 * recommended settings in a new unified CameraSettings on every call.
 */
using System;
using Evsanix.DataCapture.Barcode.Capture.Unified.Implementation;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.Core.Source.Unified;

namespace Evsanix.DataCapture.Barcode.Capture.Unified.Shared
{
    internal class BarcodeCaptureFactory
    {
        private static readonly Func<BarcodeCapture, DataCaptureContext, BarcodeCaptureSettings, BarcodeCaptureAbstract> creator =
            (barcodeCapture, context, settings) => new BarcodeCaptureImplementation(barcodeCapture, context, settings);

        public bool IsSupported => creator != null;

        public BarcodeCaptureAbstract Create(BarcodeCapture barcodeCapture, DataCaptureContext context, BarcodeCaptureSettings settings) =>
            creator?.Invoke(barcodeCapture, context, settings);

        public CameraSettings RecommendedCameraSettings() =>
            CameraSettings.Factory.Create(Evsanix.DataCapture.Barcode.Capture.BarcodeCapture.RecommendedCameraSettings);
    }
}
