/*
 * One dated heart rate point holding average, minimum and maximum values, with tooltip strings
 * built on each read; the F0 format rounds to a whole number, so 72.6 shows as 73.
 */
using System;

namespace ZalriNor.Models
{
    public class PatientReportPageHeartRateModel
    {
        public DateTime Date { get; set; }
        public double AvgHeartRateValueForChart { get; set; }
        public double MinHeartRate { get; set; }
        public double MaxHeartRate { get; set; }

        public string AvgHeartRateTooltipText => $"Average Heart Rate: {AvgHeartRateValueForChart:F0}";
        public string MaxHeartRateTooltipText => $"Peak Value: {MaxHeartRate:F0}";
        public string MinHeartRateTooltipText => $"Low Value: {MinHeartRate:F0}";
        public string DateTooltipText => "Date: " + Date.ToShortDateString();
    }
}
