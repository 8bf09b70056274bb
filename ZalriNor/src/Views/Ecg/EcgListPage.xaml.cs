/*
 * Shows ECG readings grouped under date headers, filtered by one of two year labels. The view
 * model loads the readings and calls OnDataLoad on the main thread once loading finishes, which
 * filters them again. Selecting a reading opens its chart page.
 */
using ZalriNor.Constants;
using ZalriNor.ViewModels.Ecg;
using ZalriNor.Models.Ecg;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Collections.Generic;
using System.Linq;

namespace ZalriNor.Views.Ecg
{
    public partial class EcgListPage : ContentPage
    {
        private EcgListPageViewModel ViewModel => BindingContext as EcgListPageViewModel;

        public EcgListPage()
        {
            // The view model is assigned before InitializeComponent, so it is already in place
            // when the XAML is built and when Filter reads it below.
            BindingContext = new EcgListPageViewModel
            {
                OnDataLoad = () => { Device.BeginInvokeOnMainThread(OnDataLoad); },
            };
            InitializeComponent();
            // Highlights whichever label matches the current year. This also filters whatever
            // Readings holds before Reload runs.
            if (System.DateTime.Now.Year.ToString() == Filter1Label.Text) { Filter1_Tapped(null, null); } else { Filter2_Tapped(null, null); }
            ViewModel.Reload();
            EventLogger.LogEvent(GetType().Name);
        }
        private void OnDataLoad()
        {
            EventLogger.LogEvent(GetType().Name + " OnDataLoad");
            // After a load, filtering uses the current calendar year, whichever label is
            // highlighted.
            Filter(System.DateTime.Now.Year);
        }
        private void Filter(int year)
        {
            EventLogger.LogEvent(GetType().Name + " Filter");
            // Each reading is deconstructed as a key and a reading, and the key is ignored.
            IEnumerable<EcgReadingList> groups = ViewModel.Readings.Where(r =>
            {
                var (_, reading) = r;
                // If Filter1Text parses to Y and year equals Y, readings from Y and every earlier
                // year pass. Any other year keeps only readings from that exact year.
                return (year == int.Parse(ViewModel.Filter1Text)) ? (reading.Date.Year <= year) : (reading.Date.Year == year);
            }).OrderByDescending((r) => r.Value.Date).GroupBy((r) => r.Value.DateTextForHeader, (id, list) =>
            {
                return new EcgReadingList(id, list.Select(p => p.Value).ToList());
            });
            ecgList.ItemsSource = groups.ToList();
        }
        private void ecgList_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            EventLogger.LogEvent(GetType().Name + " ecgList_ItemSelected");
            // A null item arrives when the selection is cleared below.
            if (e.SelectedItem == null) return;
            var r = (e.SelectedItem as EcgReading);
            Navigation.PushAsync(new EcgChartPage(r));
            (sender as ListView).SelectedItem = null;
        }
        private void Filter1_Tapped(object sender, System.EventArgs e)
        {
            EventLogger.LogEvent(GetType().Name + " Filter1_Tapped");
            // Blue marks the active filter, and the light colour marks the other.
            Filter1Label.TextColor = UI.PelvomexBlue;
            Filter2Label.TextColor = UI.LightTextColor;
            // int.Parse throws if the label text is not an integer.
            Filter(int.Parse(Filter1Label.Text));
        }
        private void Filter2_Tapped(object sender, System.EventArgs e)
        {
            EventLogger.LogEvent(GetType().Name + " Filter2_Tapped");
            Filter1Label.TextColor = UI.LightTextColor;
            Filter2Label.TextColor = UI.PelvomexBlue;
            Filter(int.Parse(Filter2Label.Text));
        }
    }
}
