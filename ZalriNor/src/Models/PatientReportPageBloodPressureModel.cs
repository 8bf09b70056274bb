/*
 * One dated blood pressure point with high and low chart values and two text fields; only
 * BubbleSize raises change notifications, through ObservableObject's SetProperty.
 */
using System;
using ZalriNor.Helpers;

namespace ZalriNor.Models
{
    public class PatientReportPageBloodPressureModel: ObservableObject
    {
        /// <summary>
        /// Bubbles start at size 5 until something sets another value.
        /// </summary>
        private double _bubbleSize = 5;
        public DateTime Date { get; set; }
        public double HighValueForChart { get; set; }
        public double LowValueForChart { get; set; }
        public double BubbleSize {
            get => _bubbleSize;
            set => SetProperty(ref _bubbleSize, value);
        }

        public string AllEntries { get; set; }
        public string AllValues {get; set;}
    }
}
