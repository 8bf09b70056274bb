/*
 * Groups heart rate points under a fixed background color; ItemsSource begins as an empty list,
 * not null.
 */
using System.Collections.Generic;
using Xamarin.Forms;

namespace ZalriNor.Models
{
    public class PatientReportPageHeartRateModelContainer
    {
        public Color BackgroundColor => Color.FromHex("#C71200");
        public List<PatientReportPageHeartRateModel> ItemsSource { get; set; } = new List<PatientReportPageHeartRateModel>();
    }
}
