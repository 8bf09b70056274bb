/*
 * Password rules that were not met, as bit flags that combine, e.g. UPPER | NUMBER is 10.
 */
using System;

namespace ZalriNor.Constants
{
    [Flags]
    public enum PasswordNotStrongFlag
    {
        LENGTH = 1,
        UPPER = 2,
        LOWER = 4,
        NUMBER = 8,
        SYMBOL = 16
    }
}
