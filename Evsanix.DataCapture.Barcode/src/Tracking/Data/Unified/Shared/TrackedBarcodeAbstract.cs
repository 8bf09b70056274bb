/*
 * Contract for a platform-specific tracked barcode: its identifier and unified barcode.
 */
namespace Evsanix.DataCapture.Barcode.Tracking.Data.Unified.Shared
{
    internal abstract class TrackedBarcodeAbstract
    {
        public abstract int Identifier { get; }

        public abstract Barcode.Data.Unified.Barcode Barcode { get; }
    }
}
