/*
 * Groups activity points with a settable background color; ItemsSource starts as an empty list
 * rather than null.
 */
using System.Collections.Generic;
using Xamarin.Forms;

namespace ZalriNor.Models
{
    public class PatientReportPageActivityModelContainer
    {
        public Color BackgroundColor { get; set; }
        public List<PatientReportPageActivityModel> ItemsSource { get; set; } = new List<PatientReportPageActivityModel>();
    }
}
