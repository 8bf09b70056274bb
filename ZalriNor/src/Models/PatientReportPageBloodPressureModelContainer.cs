/*
 * Groups blood pressure points; the background color is fixed rather than settable, and
 * ItemsSource starts as an empty list.
 */
using System.Collections.Generic;
using Xamarin.Forms;

namespace ZalriNor.Models
{
    public class PatientReportPageBloodPressureModelContainer
    {
        public Color BackgroundColor => Color.FromHex("#E0E0E0");
        public List<PatientReportPageBloodPressureModel> ItemsSource { get; set; } = new List<PatientReportPageBloodPressureModel>();
    }
}
