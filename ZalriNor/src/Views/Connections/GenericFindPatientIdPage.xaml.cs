/*
 * Makes the injected view model the binding context before building the XAML-defined page.
 */
using ZalriNor.ViewModels.QuickConnect;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalriNor.Views.Connections;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class GenericFindPatientIdPage
{
    /// <summary>
    /// Null if BindingContext is later replaced by an object of another type, since the cast uses
    /// as.
    /// </summary>
    GenericFindPatientIdPageViewModel ViewModel => BindingContext as GenericFindPatientIdPageViewModel;
   
    public GenericFindPatientIdPage(GenericFindPatientIdPageViewModel viewModel)
    {
        BindingContext = viewModel;
        InitializeComponent();
    }
}
