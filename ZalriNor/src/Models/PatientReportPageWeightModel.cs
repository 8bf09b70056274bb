/*
 * One dated weight point with its charted value, preformatted tooltip strings and a flag for
 * showing the dry weight tooltip.
 */
using System;

namespace ZalriNor.Models
{
    public class PatientReportPageWeightModel
    {
        public DateTime Date { get; set; }
        public double ValueForChart { get; set; }
        public string TooltipValue { get; set; }
        public string DryWeightToolTipValue { get; set; }
        public string WeightChangeToolTipValue { get; set; }
        public bool IsDryWeightToolTipValueVisible { get; set; }
    }
}
