/*
 * Builds tracking implementations from a static delegate that always makes a
 * BarcodeTrackingImplementation, so IsSupported is always true and Create never returns null.
 * Creating one also creates and registers the native tracking mode.
 */
using System;
using Evsanix.DataCapture.Barcode.Tracking.Capture.Unified.Implementation;
using Evsanix.DataCapture.Core.Capture.Unified;

namespace Evsanix.DataCapture.Barcode.Tracking.Capture.Unified.Shared
{
    internal class BarcodeTrackingFactory
    {
        private static readonly Func<BarcodeTracking, DataCaptureContext, BarcodeTrackingSettings, BarcodeTrackingAbstract> creator =
            (barcodeTracking, context, settings) => new BarcodeTrackingImplementation(barcodeTracking, context, settings);

        public bool IsSupported => creator != null;

        public BarcodeTrackingAbstract Create(BarcodeTracking barcodeTracking, DataCaptureContext context, BarcodeTrackingSettings settings) =>
            creator?.Invoke(barcodeTracking, context, settings);
    }
}
