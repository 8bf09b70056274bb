/*
 * Bit flags A, B and C; the default value 0 names no member.
 */
using System;

namespace Evsanix.DataCapture.Barcode.Data
{
    [Flags]
    public enum CompositeType
    {
        A = 1 << 0,
        B = 1 << 1,
        C = 1 << 2
    }
}
