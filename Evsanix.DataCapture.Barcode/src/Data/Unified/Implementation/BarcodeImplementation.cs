/*
 * Wraps a native barcode for the shared Barcode contract. Data passes straight through, while
 * Symbology is converted with FromNative on every read rather than stored, so it always follows
 * the native object.
 */
using Evsanix.DataCapture.Barcode.Data.Unified.Shared;
using Evsanix.DataCapture.Barcode.Unified.Implementation;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Barcode.Data.Unified.Implementation
{
    internal class BarcodeImplementation : BarcodeAbstract
    {
        public Evsanix.DataCapture.Barcode.Data.Barcode PlatformImpl { get; private set; }

        public BarcodeImplementation(Evsanix.DataCapture.Barcode.Data.Barcode barcode)
        {
            PlatformImpl = barcode.RequireNotNull(nameof(barcode));
        }

        public override string Data => PlatformImpl.Data;

        public override Symbology Symbology => PlatformImpl.Symbology.FromNative();
    }
}
