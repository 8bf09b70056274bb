/*
 * Exposes a scanned barcode's data and symbology, reading both on every access from the
 * implementation object given to the internal constructor.
 */
using Evsanix.DataCapture.Barcode.Data.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Barcode.Data.Unified
{
    public class Barcode
    {
        private readonly BarcodeAbstract implementation;

        internal Barcode(BarcodeAbstract implementation)
        {
            this.implementation = implementation.RequireNotNull(nameof(implementation));
        }

        public string Data => implementation.Data;

        public Symbology Symbology => implementation.Symbology;
    }
}
