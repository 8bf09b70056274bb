/*
 * Groups milestone points with a settable background color; ItemsSource starts as an empty list.
 */
using System.Collections.Generic;
using Xamarin.Forms;

namespace ZalriNor.Models
{
    public class PatientReportPageMilestoneModelContainer
    {
        public Color BackgroundColor { get; set; }
        public List<PatientReportPageMilestoneModel> ItemsSource { get; set; } = new List<PatientReportPageMilestoneModel>();
    }
}
