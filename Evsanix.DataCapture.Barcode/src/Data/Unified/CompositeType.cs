/*
 * Same bit values as the native CompositeType: A is 1, B is 2, C is 4.
 */
using System;

namespace Evsanix.DataCapture.Barcode.Data.Unified
{
    [Flags]
    public enum CompositeType
    {
        A = 1 << 0,
        B = 1 << 1,
        C = 1 << 2
    }
}
