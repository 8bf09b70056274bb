/*
 * One dated point for an activity chart: a charted value, a marker flag and two streak counts.
 */
using System;

namespace ZalriNor.Models
{
    public class PatientReportPageActivityModel
    {
        /// <summary>
        /// Date
        /// </summary>
        public DateTime Date { get; set; }

        public double ValueForChart { get; set; }

        public bool ShowMarker { get; set; }

        public int Streak { get; set; }

        public int SixtyPlusStreak { get; set; }
    }
}
