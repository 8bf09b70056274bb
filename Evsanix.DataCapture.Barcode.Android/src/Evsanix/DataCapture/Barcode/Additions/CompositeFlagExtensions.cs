/*
 * Maps one Java CompositeFlagInternal value onto the managed CompositeFlag enum by testing it
 * against each constant in turn and returning on the first match.
 */
using Evsanix.DataCapture.Barcode.Data;
using Java.Lang;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Barcode.Additions
{
    internal static class CompositeFlagExtensions
    {
        public static CompositeFlag GetCompositeFlag(this Enum value)
        {
            ArgumentValidation.RequireNotNull(value, nameof(value));
            if (value == CompositeFlagInternal.Gs1TypeA)
            {
                return CompositeFlag.Gs1TypeA;
            }
            if (value == CompositeFlagInternal.Gs1TypeB)
            {
                return CompositeFlag.Gs1TypeB;
            }
            if (value == CompositeFlagInternal.Gs1TypeC)
            {
                return CompositeFlag.Gs1TypeC;
            }
            if (value == CompositeFlagInternal.Linked)
            {
                return CompositeFlag.Linked;
            }
            if (value == CompositeFlagInternal.None)
            {
                return CompositeFlag.None;
            }
            if (value == CompositeFlagInternal.Unknown)
            {
                return CompositeFlag.Unknown;
            }
            // A value that matches none of the six constants, such as a constant of another Java
            // enum, also gives None. As a result, None alone cannot tell a real None from an
            // unmatched value.
            return CompositeFlag.None;
        }
    }
}
