/*
 * One day's symptom point for a chart, carrying averaged severity, duration codes, triggers,
 * nitroglycerin use, ADLs and activity. Tooltip text is built from these on each read. The
 * duration tooltip maps the smallest and largest reported codes to labels and shows a single label
 * when the two match.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZalriNor.Models
{
    public class PatientReportPageSymptomModel
    {
        public DateTime Date { get; set; }
        public double CalculatedValueForChart { get; set; }
        /// <summary>
        /// Must hold at least one value before the duration tooltip is read, because Min and Max
        /// throw on an empty list.
        /// </summary>
        public List<double> UniqueDurationsReportedForToday;
        public string TriggersText { get; set; }
        public string Name { get; set; }
        public double AvgSeverity { get; set; }
        public double EpisodeDuration { get; set; }
        public bool Nitroglycerin { get; set; }
        public string ADLs { get; set; }
        public string Activity { get; set; }

        /// <summary>
        /// Divides severity by ten and rounds to a whole number, so an AvgSeverity of 67 gives 6.7,
        /// shown as "7".
        /// </summary>
        public string SeverityTextForDataMarker => (AvgSeverity / 10).ToString("F0");
        public string SeverityTextForTooltip => "Severity: " + SeverityTextForDataMarker;
        public string NameTextForTooltip => Name ?? "";
        public string TriggersTextForTooltip => "Triggers: " + TriggersText;
        public string EpisodeDurationTextForTooltip
        {
            get
            {
                var retVal = "Duration: ";
                double minValue = UniqueDurationsReportedForToday.Min();
                double maxValue = UniqueDurationsReportedForToday.Max();

                var minValueText = GetEpisodeDurationText(minValue);
                var maxValueText = GetEpisodeDurationText(maxValue);

                // Compares label text rather than codes: codes 2 and 2 give "Duration: Minutes",
                // and codes 1 and 3 give "Duration: Seconds - Hours".
                if (minValueText == maxValueText)
                {
                    return retVal + minValueText;
                }
                else
                {
                    return retVal + minValueText + " - " + maxValueText;
                }
            }
        }
        public string NitroglycerinTextForTooltip => "" + (Nitroglycerin ? "Yes" : "No");
        /// <summary>
        /// Falls back to "No" only on null; an empty string is returned as it is, and ShowADLsText
        /// is then false.
        /// </summary>
        public string ADLsTextForTooltip => ADLs ?? ("No");
        public string ActivityTextForTooltip => Activity ?? ("No");
        public bool ShowADLsText => !string.IsNullOrEmpty(ADLs);
        public bool ShowActivityText => !string.IsNullOrEmpty(Activity);
        public double TotalSeverityForToday { get; set; }
        public double SymptomCountForToday { get; set; }

        /// <summary>
        /// Maps duration codes 1 to 5 to labels; any other value, including a fractional one, gives
        /// empty text.
        /// </summary>
        private string GetEpisodeDurationText(double value)
        {
            return value switch
            {
                1 => "Seconds",
                2 => "Minutes",
                3 => "Hours",
                4 => "About a Day",
                5 => "Multiple Days",
                _ => "",
            };
        }
    }
}
