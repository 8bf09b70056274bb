/*
 * Holds one dated heart rate and gives display strings for it: the date converted to local time,
 * and the rate with no decimals.
 */
using ZalriNor.Extensions;
using System;

namespace ZalriNor.Models.HeartRate
{
    public class HeartRateReading
    {
        public string DateText => Date.ToLocalTime().ToHumanDateTimeString();
        public string RateText => Rate.ToString("F0");

        public DateTime Date;
        public double Rate;
    }
}
