using ZalriNor.ViewModels.Garradex;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalriNor.Views.Connections;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class GarradexFindPatientPage
{
    /// <summary>
    /// Null whenever BindingContext is not an GarradexFindPatientPageViewModel, since the cast uses as.
    /// </summary>
    GarradexFindPatientPageViewModel ViewModel => BindingContext as GarradexFindPatientPageViewModel;
    
    public GarradexFindPatientPage(GarradexFindPatientPageViewModel viewModel)
    {
        BindingContext = viewModel;
        InitializeComponent();
    }
}
