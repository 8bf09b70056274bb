/*
 * An immutable holder of three values whose equality and hash code both use all three items.
 */
using System;

namespace ZalriNor.Models.Question
{
    public partial class Triple<T1, T2, T3> : IEquatable<Object>
    {
        public T1 Item1 { get; }
        public T2 Item2 { get; }
        public T3 Item3 { get; }

        public Triple(T1 item1, T2 item2, T3 item3)
        {
            Item1 = item1;
            Item2 = item2;
            Item3 = item3;
        }

        public override bool Equals(object obj)
        {
            // Only a Triple with the same three type arguments can match; the two-argument Equals
            // here is object.Equals, so null items compare without throwing.
            return obj is Triple<T1, T2, T3> t && Equals(Item1, t.Item1) && Equals(Item2, t.Item2) && Equals(Item3, t.Item3);
        }

        public override int GetHashCode() => HashCode.Combine(Item1, Item2, Item3);
    }
}
