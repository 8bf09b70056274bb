/*
 * Hosts the scanner overlay: the injected view model becomes the binding context, and the page's
 * appearing and disappearing are forwarded to its resume and sleep hooks.
 */
using SkiaSharp;
using SkiaSharp.Views.Forms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalriNor.Views.BarcodeScanner;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class BarcodeScannerOverlay
{
    BarcodeScannerOverlayViewModel ViewModel => BindingContext as BarcodeScannerOverlayViewModel;
    
    public BarcodeScannerOverlay(BarcodeScannerOverlayViewModel viewModel)
    {
        // Set before InitializeComponent so bindings declared in XAML resolve against this view
        // model.
        BindingContext = viewModel;
        InitializeComponent();
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        ViewModel.OnResumeAsync();
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();
        ViewModel.OnSleep();
    }
}
