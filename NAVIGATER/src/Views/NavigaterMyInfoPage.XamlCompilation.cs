using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Pelvomex.Shared;
using Pelvomex.Shared.Models;

namespace NAVIGATER.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NavigaterMyInfoPage : ContentPage
    {
    }
}
