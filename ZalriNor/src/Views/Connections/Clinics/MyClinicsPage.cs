/*
 * Shows the connection list through ConnectionListLayout, bound to a MyClinicsPageViewModel that
 * the page owns. The constructor gives the view model this page's Navigation before binding it,
 * and row taps go to its ItemSelected command.
 */
using ZalriNor.ViewModels.Connections;
using Xamarin.Forms;

namespace ZalriNor.Views.Connections.Clinics
{
    /// <summary>
    /// The user's clinic connections; tapping one offers to delete it, Add opens ClinicSelectionPage.
    /// </summary>
    public class MyClinicsPage : ContentPage
    {
        readonly MyClinicsPageViewModel ViewModel = new MyClinicsPageViewModel();

        public MyClinicsPage()
        {
            ViewModel.Navigation = Navigation;
            BindingContext = ViewModel;
            Title = ViewModel.PageTitle;
            ToolbarItems.Add(new ToolbarItem { Text = "Add", Command = ViewModel.AddButtonTapped });
            Content = ConnectionListLayout.Create(item => ViewModel.ItemSelected.Execute(item));
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Runs on every appearance, so the list is reloaded whenever a pushed page is popped
            // back to this one.
            ViewModel.RefreshConnectedClinics();
        }
    }
}
