/*
 * Holds the minimum, maximum and average heart rate for one date, with display strings for each
 * value. The parameterless constructor leaves every value at its default.
 */
using ZalriNor.Extensions;
using System;

namespace ZalriNor.Models.HeartRate
{
    public class MinMaxAverageHeartRateReading
    {
        public MinMaxAverageHeartRateReading()
        {
        }

        public MinMaxAverageHeartRateReading(DateTime date, double min, double max, double avg)
        {
            Date = date;
            MinRate = min;
            MaxRate = max;
            AvgRate = avg;
        }

        public DateTime Date;
        public double MinRate;
        public double MaxRate;
        public double AvgRate;

        /// <summary>
        /// Unlike HeartRateReading, no ToLocalTime is applied, so the date is shown as stored. F0
        /// rounds the rates, so 72.6 shows as "73".
        /// </summary>
        public string DateText => Date.ToHumanDateTimeString();
        public string MinRateText => MinRate.ToString("F0");
        public string MaxRateText => MaxRate.ToString("F0");
        public string AvgRateText => AvgRate.ToString("F0");
    }
}
