/*
 * Carries five double values for one date: Low, TargetResting, Target, High and Critical.
 */
using System;
namespace ZalriNor.Models.HeartRate
{
    public class HeartRateBreakdown
    {
        public DateTime Date { get; set; }

        public double Low { get; set; }

        public double TargetResting { get; set; }

        public double Target { get; set; }

        public double High { get; set; }

        public double Critical { get; set; }
    }
}
