/*
 * Bit flags for composite kinds with None as 0, so Linked | Gs1TypeA is 6.
 */
using System;

namespace Evsanix.DataCapture.Barcode.Data
{
    [Flags]
    public enum CompositeFlag
    {
        None = 0,
        Unknown = 1 << 0,
        Linked = 1 << 1,
        Gs1TypeA = 1 << 2,
        Gs1TypeB = 1 << 3,
        Gs1TypeC = 1 << 4
    }
}
