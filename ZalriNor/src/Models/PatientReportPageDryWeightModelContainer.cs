/*
 * Two containers of weight points that differ only in their fixed background color: one uses
 * UI.LightTextColor, the other a hex value. Both start with empty lists rather than null.
 */
using System.Collections.Generic;
using ZalriNor.Constants;
using Xamarin.Forms;

namespace ZalriNor.Models
{
    public class PatientReportPageDryWeightModelContainer
    {
        public Color BackgroundColor => UI.LightTextColor;

        public List<PatientReportPageWeightModel> ItemsSource { get; set; } = new List<PatientReportPageWeightModel>();
    }

    public class PatientReportPageWeightModelContainer
    {
        public Color BackgroundColor => Color.FromHex("#C5426E");
        public List<PatientReportPageWeightModel> ItemsSource { get; set; } = new List<PatientReportPageWeightModel>();
    }
}
