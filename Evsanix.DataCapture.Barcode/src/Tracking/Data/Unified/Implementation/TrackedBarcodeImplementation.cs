/*
 * Wraps a native tracked barcode for the shared contract. Identifier passes straight through. Each
 * read of Barcode builds a new unified Barcode around a new BarcodeImplementation, so two reads
 * never return the same object.
 */
using Evsanix.DataCapture.Barcode.Data.Unified.Implementation;
using Evsanix.DataCapture.Barcode.Tracking.Data.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Barcode.Tracking.Data.Unified.Implementation
{
    internal class TrackedBarcodeImplementation : TrackedBarcodeAbstract
    {
        public Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode PlatformImpl { get; private set; }

        public TrackedBarcodeImplementation(Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode trackedBarcode)
        {
            PlatformImpl = trackedBarcode.RequireNotNull(nameof(trackedBarcode));
        }

        public override int Identifier => PlatformImpl.Identifier;

        public override Barcode.Data.Unified.Barcode Barcode => new Barcode.Data.Unified.Barcode(new BarcodeImplementation(PlatformImpl.Barcode));
    }
}
