/*
 * Bit flags for checksum kinds, one bit each, so they combine: Mod10 | Mod43 is 65.
 */
using System;

namespace Evsanix.DataCapture.Barcode.Data
{
    [Flags]
    public enum Checksum
    {
        None = 0,
        Mod10 = 1 << 0,
        Mod11 = 1 << 1,
        Mod47 = 1 << 2,
        Mod103 = 1 << 3,
        Mod10AndMod10 = 1 << 4,
        Mod10AndMod11 = 1 << 5,
        Mod43 = 1 << 6,
        Mod16 = 1 << 7
    }
}
