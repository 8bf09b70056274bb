/*
 * Contract behind the unified Barcode: the data string and the symbology.
 */
namespace Evsanix.DataCapture.Barcode.Data.Unified.Shared
{
    internal abstract class BarcodeAbstract
    {
        public abstract string Data { get; }

        public abstract Symbology Symbology { get; }
    }
}
