using System;
using System.Collections.Generic;

namespace ZalriNor.Views.Core
{
    /// <summary>
    /// Counts quick taps per sender and runs the action on the given number of taps in a row.
    /// </summary>
    public static class TapCounter
    {
        private static readonly Dictionary<object, (int Count, DateTime Last)> Taps = new Dictionary<object, (int, DateTime)>();

        public static void Tapped(object sender, int numOfTaps, Action action)
        {
            var now = DateTime.UtcNow;
            Taps.TryGetValue(sender, out var tap);
            var count = now - tap.Last < TimeSpan.FromSeconds(1) ? tap.Count + 1 : 1;

            if (count >= numOfTaps)
            {
                Taps.Remove(sender);
                action();
            }
            else
            {
                Taps[sender] = (count, now);
            }
        }
    }
}
