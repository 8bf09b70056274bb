using System;

namespace ZalriNor.Models.Question
{
    public partial class Triple<T1, T2, T3> : IEquatable<Object>
    {
        /// <summary>
        /// Only stores the three values given; there is no null check, so any item may be null.
        /// </summary>
        public Triple(T1 item1, T2 item2, T3 item3)
        {
            Item1 = item1;
            Item2 = item2;
            Item3 = item3;
        }
    }
}
