/*
 * Code-behind for a Xamarin.Forms page whose XAML layout is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using NAVIGATER.ViewModels;
using ZalriNor.Models.Tutorial;

namespace NAVIGATER.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TutorialPage : ContentPage
    {
        public TutorialPage()
        {
            // Builds the XAML-defined controls, which must exist before code uses any named
            // element.
            InitializeComponent();
        }
    }
}
