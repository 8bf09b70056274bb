using ZalriNor.ViewModels.Connections;
using Xamarin.Forms;

namespace ZalriNor.Views.Connections.HumanApi
{
    /// <summary>
    /// Devices and health apps connected through Human API; Add opens the Human API connect link.
    /// </summary>
    public class HumanApiPage : ContentPage
    {
        readonly HumanApiPageViewModel ViewModel = new HumanApiPageViewModel();

        public HumanApiPage()
        {
            BindingContext = ViewModel;
            Title = ViewModel.PageTitle;
            ToolbarItems.Add(new ToolbarItem { Text = "Add", Command = ViewModel.AddButtonTapped });
            Content = ConnectionListLayout.Create(item => ViewModel.ItemSelected.Execute(item));
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            ViewModel.RefreshConnectedDevices();
        }
    }
}
