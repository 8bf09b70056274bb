using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Pelvomex.Shared;
using Pelvomex.Shared.Models;
using ZalriNor.Index;
using ZalriNor.Alerts.ViewModels;
using NAVIGATER.Views.V4.Index;
using ZalriNor.Networking;

namespace NAVIGATER.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NavigaterMyInfoPage : ContentPage
    {
    }
}
