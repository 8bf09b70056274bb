// Stand-in for AppCenterExtensions: the page base class, with no tracking of its own.
using Xamarin.Forms;

namespace AppCenterExtensions.XamarinForms
{
    public class TrackingContentPage : ContentPage { }
}
