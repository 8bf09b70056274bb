/*
 * One dated milestone point with a charted value, a bubble size that raises change notifications,
 * and tooltip strings built on read. The classification code maps to a display label through a
 * switch, with a lowercase-then-ToTitleCase fallback.
 */
using System;
using ZalriNor.Helpers;
using ZalriNor.Extensions;

namespace ZalriNor.Models
{
    public class PatientReportPageMilestoneModel: ObservableObject
    {
        double _bubbleSize;
        public DateTime Date { get; set; }
        public double ValueForChart { get; set; }
        public double BubbleSize
        {
            get{ return _bubbleSize;}
            set
            {
                _bubbleSize = value;
                // The property name is a literal string, so renaming BubbleSize means updating
                // this string too.
                OnPropertyChanged("BubbleSize");
            }
        }

        public string Name { get; set; }
        public string Classification { get; set; }

        public string NameTextForTooltip => Name ?? "";
        public string ClassificationTextForTooltip => "Class: " + FriendlyClassificationName;
        public string DateTextForTooltip => "Date: " + Date.ToShortDateString();

        string FriendlyClassificationName
        {
            get
            {
                // Three known codes get fixed labels; any other code is lowercased and then passed
                // to ToTitleCase.
                switch (Classification)
                {
                    case "CHANGEINCARE": return "Changes In Care";
                    case "COMPLICATION": return "Complication";
                    case "TREATMENT": return "Treatments";
                    // For codes outside the three cases, Classification must be non-null, because
                    // ToLower is called on it.
                    default: return Classification.ToLower().ToTitleCase();
                }
            }
        }
    }
}
