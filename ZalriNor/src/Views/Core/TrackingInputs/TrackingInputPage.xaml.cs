/*
 * Code-behind for a page bound to a TrackingInputPageViewModel; it forwards each list tap to the
 * view model, then clears the selection so the same row can be tapped again.
 */
using ZalriNor.ViewModels.TrackingInputs;
using ZalriNor.Models.TrackingInputs;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Linq;

namespace ZalriNor.Views.Core.TrackingInputs
{
    public partial class TrackingInputPage : ContentPage
    {
        public TrackingInputPage(TrackingInputPageViewModel vm)
        {
            BindingContext = vm;
            InitializeComponent();

            EventLogger.LogEvent(GetType().Name);
        }

        //after selecting an item from listview
        public void ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // Clearing SelectedItem below raises this event again with null, which this check
            // ignores.
            if (e.SelectedItem != null)
            {
                // SelectedItem is set to null afterwards

                (BindingContext as TrackingInputPageViewModel).SwitchInputSelected(e.SelectedItem as TrackingInputModel);
                ((ListView)sender).SelectedItem = null;
            }
        }
    }
}
