/*
 * Shows a modal diagnostics menu whose button pushes the attribute list onto the navigation stack.
 * Close dismisses the modal and ignores any exception thrown while starting the dismissal.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalriNor.Views.Diagnostics
{
    public partial class DiagnosticsMainPage : ContentPage
    {
        public DiagnosticsMainPage()
        {
            InitializeComponent();

            ShowAttributesButton.GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(() => { Navigation.PushAsync(new ShowAttributesPage()); }),
            });

            ToolbarItems.Add(new ToolbarItem { Text = "Close", Command = new Command(() => { try { Navigation.PopModalAsync(); } catch { } }) });
        }
    }
}
