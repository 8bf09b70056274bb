/*
 * Plain values 0 to 5, not bits: Gs1TypeA is 3 here but 4 natively.
 */
namespace Evsanix.DataCapture.Barcode.Data.Unified
{
    public enum CompositeFlag
    {
        None,
        Unknown,
        Linked,
        Gs1TypeA,
        Gs1TypeB,
        Gs1TypeC
    }
}
