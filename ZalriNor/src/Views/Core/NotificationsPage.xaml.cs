/*
 * Code-behind for a XAML page whose bindings read from the view model passed in.
 */
using Xamarin.Forms;
using ZalriNor.ViewModels;

namespace ZalriNor.Views.Core
{
    public partial class NotificationsPage : ContentPage
    {
        public NotificationsPage(NotificationsPageViewModel vm)
        {
            BindingContext = vm;
            InitializeComponent();
        }
    }
}
