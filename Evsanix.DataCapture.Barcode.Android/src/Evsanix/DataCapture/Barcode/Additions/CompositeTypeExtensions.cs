/*
 * Converts between a Java EnumSet of CompositeTypeInternal constants and the managed CompositeType
 * flags. Both directions test the three pairs A, B and C in the same order.
 */
using System;
using Java.Lang;
using Java.Util;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Core.Additions;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Additions
{
    internal static class CompositeTypeExtensions
    {
        public static CompositeType GetCompositeType(this EnumSet value)
        {
            ArgumentValidation.RequireNotNull(value, nameof(value));
            // Starting from 0, a set holding none of A, B or C yields (CompositeType)0, and a set
            // holding A and C yields A | C.
            var compositeType = (CompositeType)0;
            if (value.Contains(CompositeTypeInternal.A))
                compositeType |= CompositeType.A;
            if (value.Contains(CompositeTypeInternal.B))
                compositeType |= CompositeType.B;
            if (value.Contains(CompositeTypeInternal.C))
                compositeType |= CompositeType.C;
            return compositeType;
        }
        public static EnumSet GetEnumSet(this CompositeType value)
        {
            ArgumentValidation.RequireNotNull(value, nameof(value));

            var list = new System.Collections.Generic.List<Java.Lang.Object>();
            if (value.HasFlag(CompositeType.A))
                list.Add(CompositeTypeInternal.A);
            if (value.HasFlag(CompositeType.B))
                list.Add(CompositeTypeInternal.B);
            if (value.HasFlag(CompositeType.C))
                list.Add(CompositeTypeInternal.C);
            // At most three flags can be collected, so the array overload of EnumSet.Of is never
            // needed here. A value with no flags falls to the default arm and gets an empty set
            // typed to CompositeTypeInternal.
            return list.Count switch
            {
                1 => EnumSet.Of(list[0]),
                2 => EnumSet.Of(list[0], list[1]),
                3 => EnumSet.Of(list[0], list[1], list[2]),
                _ => EnumSet.NoneOf(Class.FromType(typeof(CompositeTypeInternal)))
            };
        }
    }
}
