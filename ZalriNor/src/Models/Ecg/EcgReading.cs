/*
 * Wraps one ECG recording and turns its average heart rate, rhythm classification and date into
 * the labels and colors the UI binds to. The numeric thresholds and the classification switches
 * drive both the text and the color, so each text/color pair must be kept in step. EcgReadingList
 * groups readings under a header string for a grouped list view.
 */
using System;
using System.Collections.Generic;
using Pelvomex.Shared.Enums;
using ZalriNor.Constants;
using Xamarin.Forms;

namespace ZalriNor.Models.Ecg
{
    public class EcgDataPoint
    {
        public double TimeSinceSampleStart { get; set; }
        public double Volts { get; set; }
    }

    public class EcgReading
    {
        public string ExternalId { get; set; }
        public DateTime Date { get; set; }
        public double AverageHeartRate { get; set; }
        public HeartRhythmClassification Classification { get; set; }


        /// <summary>
        /// Uses default double formatting, so 72.5 gives "72.5 BPM Average".
        /// </summary>
        public string BpmText => $"{AverageHeartRate} BPM Average";

        /// <summary>
        /// Below 60 is LOW, 60 through 110 inclusive is NORMAL, and anything above 110 is HIGH. For
        /// example, 110 gives NORMAL and 110.1 gives HIGH. BpmCategoryTextColor uses the same
        /// thresholds.
        /// </summary>
        public string BpmCategoryText
        {
            get
            {
                if (AverageHeartRate < 60)
                    return "LOW (<60)";
                return AverageHeartRate <= 110 ? "NORMAL (60-110)" : "HIGH (110+)";
            }
        }

        public Color BpmCategoryTextColor
        {
            get
            {
                if (AverageHeartRate < 60)
                    return UI.PelvomexBlue;
                return AverageHeartRate <= 110 ? UI.PositiveFeedbackColor : Color.FromHex("#9A0D0D");
            }
        }

        /// <summary>
        /// Classification values outside the five named cases get Transparent, which makes the text
        /// invisible.
        /// </summary>
        public Color ListPageClassificationTextColor
        {
            get
            {
                switch (Classification)
                {
                    case HeartRhythmClassification.Regular:
                        return UI.PositiveFeedbackColor;
                    case HeartRhythmClassification.Irregular:
                        return Color.FromHex("#9A0D0D");
                    case HeartRhythmClassification.NotSet:
                        return UI.LightTextColor;
                    case HeartRhythmClassification.Inconclusive:
                        return UI.PelvomexBlue;
                    case HeartRhythmClassification.Unrecognized:
                        return UI.MediumDarkTextColor;
                    default:
                        return Color.Transparent;
                }
            }
        }

        public bool IrregularHeartBeatPresent => Classification == HeartRhythmClassification.Irregular;

        /// <summary>
        /// Values outside the named cases give "Unknown". ClassificationTextForChart upper-cases
        /// this text, so changes here change the chart too.
        /// </summary>
        public string ClassificationTextForList
        {
            get
            {
				string text;

				switch (Classification)
				{
					case HeartRhythmClassification.Regular:
						text = "Regular";
						break;
					case HeartRhythmClassification.Irregular:
						text = "Irregular";
						break;
					case HeartRhythmClassification.NotSet:
						text = "Not Set";
						break;
                    case HeartRhythmClassification.Inconclusive:
                        text = "Inconclusive";
                        break;
                    case HeartRhythmClassification.Unrecognized:
						text = "Unrecognized";
						break;
					default:
						text = "Unknown";
						break;
				}

                return text;
            }
        }

        public string ClassificationTextForChart => ClassificationTextForList.ToUpper();

        /// <summary>
        /// Only Regular and Irregular get full sentences. The other cases reuse the short list
        /// labels.
        /// </summary>
        public string DetailPageClassificationText
        {
            get
            {
				string text;

				switch (Classification)
				{
					case HeartRhythmClassification.Regular:
						text = "This ECG did not show signs of Atrial Fibrillation.";
						break;
					case HeartRhythmClassification.Irregular:
						text = "This ECG does show signs of Atrial Fibrillation.";
						break;
					case HeartRhythmClassification.NotSet:
						text = "Not Set";
						break;
                    case HeartRhythmClassification.Inconclusive:
                        text = "Inconclusive";
                        break;
                    case HeartRhythmClassification.Unrecognized:
						text = "Unrecognized";
						break;
					default:
						text = "Unknown";
						break;
				}

                return text;
            }
        }

        /// <summary>
        /// Only Irregular turns red; NotSet, Inconclusive and Unrecognized all share the blue used
        /// for Regular.
        /// </summary>
        public Color DetailPageClassificationTextColor
        {
            get
            {
                if (IrregularHeartBeatPresent)
                    return Color.FromHex("#9A0D0D");
                return UI.PelvomexBlue;
            }
        }

        /// <summary>
        /// These formats use the current culture, so month names follow the device language.
        /// </summary>
        public string DateTextForHeader => Date.ToString("MMMM yyyy");
        public string DateTextForList => Date.ToString("MM/dd/yyyy");
        public string DateTextForChart => Date.ToString("MMM d, yyyy");

        public List<EcgDataPoint> EcgReadings { get; set; } = new List<EcgDataPoint>(); // Pelvomex Dataset of ECG Readings
    }




    /// <summary>
    /// The intention of this class is to provide the data needed to populate the grouped list view 
    /// </summary>
    public class EcgReadingList : List<EcgReading>
    {
        public string Header { get; set; }

        /// <summary>
        /// Returns the instance itself, so the constructor's AddRange copies the passed readings
        /// into this group.
        /// </summary>
        public List<EcgReading> List => this;

        /// <summary>
        /// The header labels the group. Passing null for list makes AddRange throw.
        /// </summary>
        public EcgReadingList(string header, List<EcgReading> list)
        {
            Header = header;
            List.AddRange(list);
        }
    }
}
