/*
 * Code-behind for a flyout page whose constructor only loads its compiled XAML layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace NAVIGATER.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainMasterDetailPage : FlyoutPage
    {
        public MainMasterDetailPage()
        {
            InitializeComponent();
        }
    }
}
