/*
 * Shows the milestones page: binds it to a view model built from its navigation, logs the page's
 * type name, and runs a tapped sidebar item's action.
 */
using ZalriNor.Models.Other;
using ZalriNor.ViewModels.Milestones;
using Microsoft.AppCenter.Crashes;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalriNor.Views.Core.Milestones
{
    public partial class MilestonesMainPage : ContentPage
    {
        public MilestonesMainPage()
        {
            // Set before InitializeComponent, so bindings declared in XAML already have this view
            // model as their context.
            BindingContext = new MilestonesMainPageViewModel(Navigation);
            InitializeComponent();

            EventLogger.LogEvent(GetType().Name);
        }

        public void ItemTapped(object sender, ItemTappedEventArgs e)
        {
            SideBarItem selectedItem = e.Item as SideBarItem;
            // Items that are not SideBarItem are ignored, and the list selection is cleared in
            // every case so no row stays highlighted.
            if (selectedItem != null)
            {
                selectedItem.OnSelectAction();
            }
            ((ListView)sender).SelectedItem = null;
        }
    }
}
