/*
 * Groups medication points with a settable background color; ItemsSource starts as an empty list.
 */
using System.Collections.Generic;
using Xamarin.Forms;

namespace ZalriNor.Models
{
    public class PatientReportPageMedicationModelContainer
    {
        public Color BackgroundColor { get; set; }
        public List<PatientReportPageMedicationModel> ItemsSource { get; set; } = new List<PatientReportPageMedicationModel>();
    }
}
