/*
 * Translates checksum choices between a Java EnumSet of ChecksumInternal constants and the managed
 * Checksum flags enum, in both directions. GetChecksum ORs in one Checksum flag for each of the
 * eight ChecksumInternal constants it finds in the set. GetEnumSet walks the same eight pairs in
 * the same order, collects the matching Java constants in a list and builds an EnumSet from that
 * list.
 */
using Java.Lang;
using Java.Util;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Core.Additions;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Additions
{
    internal static class ChecksumExtensions
    {
        public static Checksum GetChecksum(this EnumSet value)
        {
            // The null check comes first, so no Contains call is made on a null set.
            ArgumentValidation.RequireNotNull(value, nameof(value));
            // Starting from None means that a set holding none of the eight constants, including
            // an empty set, yields None. For example, a set holding Mod10 and Mod43 yields Mod10 |
            // Mod43.
            var checksum = Checksum.None;
            if (value.Contains(ChecksumInternal.Mod10))
                checksum |= Checksum.Mod10;
            if (value.Contains(ChecksumInternal.Mod11))
                checksum |= Checksum.Mod11;
            if (value.Contains(ChecksumInternal.Mod47))
                checksum |= Checksum.Mod47;
            if (value.Contains(ChecksumInternal.Mod103))
                checksum |= Checksum.Mod103;
            if (value.Contains(ChecksumInternal.Mod10AndMod10))
                checksum |= Checksum.Mod10AndMod10;
            if (value.Contains(ChecksumInternal.Mod10AndMod11))
                checksum |= Checksum.Mod10AndMod11;
            if (value.Contains(ChecksumInternal.Mod43))
                checksum |= Checksum.Mod43;
            if (value.Contains(ChecksumInternal.Mod16))
                checksum |= Checksum.Mod16;
            return checksum;
        }
        public static EnumSet GetEnumSet(this Checksum value)
        {
            ArgumentValidation.RequireNotNull(value, nameof(value));

            // Flags are appended in the order they are tested. Mod10 | Mod47 gives the list
            // [Mod10, Mod47], and the count of 2 picks EnumSet.Of(list[0], list[1]). Seven flags
            // would take the first constant plus an array of the other six.
            var list = new System.Collections.Generic.List<Java.Lang.Object>();
            if (value.HasFlag(Checksum.Mod10))
                list.Add(ChecksumInternal.Mod10);
            if (value.HasFlag(Checksum.Mod11))
                list.Add(ChecksumInternal.Mod11);
            if (value.HasFlag(Checksum.Mod47))
                list.Add(ChecksumInternal.Mod47);
            if (value.HasFlag(Checksum.Mod103))
                list.Add(ChecksumInternal.Mod103);
            if (value.HasFlag(Checksum.Mod10AndMod10))
                list.Add(ChecksumInternal.Mod10AndMod10);
            if (value.HasFlag(Checksum.Mod10AndMod11))
                list.Add(ChecksumInternal.Mod10AndMod11);
            if (value.HasFlag(Checksum.Mod43))
                list.Add(ChecksumInternal.Mod43);
            if (value.HasFlag(Checksum.Mod16))
                list.Add(ChecksumInternal.Mod16);
            // EnumSet.Of takes one to five items directly; six or more use the overload with a
            // trailing array. No flags set gives an empty set.
            return list.Count switch
            {
                > 5 => EnumSet.Of(list[0], list.GetRange(1, list.Count - 1).ToArray()),
                1 => EnumSet.Of(list[0]),
                2 => EnumSet.Of(list[0], list[1]),
                3 => EnumSet.Of(list[0], list[1], list[2]),
                4 => EnumSet.Of(list[0], list[1], list[2], list[3]),
                5 => EnumSet.Of(list[0], list[1], list[2], list[3], list[4]),
                _ => EnumSet.NoneOf(Class.FromType(typeof(ChecksumInternal)))
            };
        }
    }
}
