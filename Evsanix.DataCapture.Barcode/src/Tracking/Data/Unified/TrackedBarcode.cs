/*
 * Public wrapper around an internal implementation, which must not be null and is fixed at
 * construction; Identifier and Barcode are read from it on every access.
 */
using Evsanix.DataCapture.Barcode.Tracking.Data.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Barcode.Tracking.Data.Unified
{
    public class TrackedBarcode
    {
        private readonly TrackedBarcodeAbstract implementation;

        internal TrackedBarcode(TrackedBarcodeAbstract implementation)
        {
            this.implementation = implementation.RequireNotNull(nameof(implementation));
        }

        public int Identifier => Current.Identifier;

        public Barcode.Data.Unified.Barcode Barcode => Current.Barcode;

        /// <summary>
        /// Exposes the wrapped implementation so platform code can cast it and reach the native
        /// tracked barcode.
        /// </summary>
        internal TrackedBarcodeAbstract Current => implementation;
    }
}
