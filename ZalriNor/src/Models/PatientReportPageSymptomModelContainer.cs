/*
 * Groups symptom points under a symptom name and a settable background color; ItemsSource starts
 * as an empty list rather than null.
 */
using System.Collections.Generic;
using Xamarin.Forms;

namespace ZalriNor.Models
{
    public class PatientReportPageSymptomModelContainer
    {
        public string SymptomName { get; set; }
        public Color BackgroundColor { get; set; }
        public List<PatientReportPageSymptomModel> ItemsSource { get; set; } = new List<PatientReportPageSymptomModel>();
    }
}
