/*
 * Shows one ECG reading on a chart page that is bound to the reading passed in, formats the
 * time-axis labels, and opens a sinus rhythm information page on tap.
 */
using ZalriNor.Models.Ecg;
using Syncfusion.SfChart.XForms;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalriNor.Views.Ecg
{
    public partial class EcgChartPage : ContentPage
    {
        private EcgReading ViewModel => BindingContext as EcgReading;

        public EcgChartPage(EcgReading item)
        {
            // Set before InitializeComponent, so the XAML's bindings find the reading as they are
            // built.
            BindingContext = item;
            this.InitializeComponent();
            EventLogger.LogEvent(GetType().Name);
        }

        private void NumericalAxis_LabelCreated(object sender, ChartAxisLabelEventArgs e)
        {
            double value = double.Parse(e.LabelContent);
            // Only whole-number labels are kept, with an "s" suffix; for example, 2 becomes "2s"
            // and 2.5 becomes empty.
            e.LabelContent = (value % 1 == 0) ? e.LabelContent + "s" : "";
        }

        private void SinusRhythm_Tapped(object sender, EventArgs e)
        {
            EventLogger.LogEvent(GetType().Name + " SinusRhythm_Tapped");
            Navigation.PushAsync(new SinusRhythmInformationPage());
        }
    }
}
