/*
 * Onboarding page whose three tap handlers each first log an event naming the page type. One then
 * runs the callback the caller passed in, one logs the user out, and one shows a confirmation
 * popup that can open an external browser.
 */
using ZalriNor;
using ZalriNor.Views.Core.Components;
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace NAVIGATER.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BeforeYouGetStartedPage : ContentPage
    {
        /// <summary>
        /// Set once in the constructor. The page moves on only by invoking this callback.
        /// </summary>
        readonly Action NextPageCallback;

        public BeforeYouGetStartedPage(Action nextPageCallback)
        {
            InitializeComponent();

            NextPageCallback = nextPageCallback;
        }

        void ContinueButton_Tapped(object sender, EventArgs e)
        {
            EventLogger.LogEvent($"{GetType().Name} ContinueButton_Tapped");

            NextPageCallback.Invoke();
        }

        void Logout_Tapped(object sender, EventArgs e)
        {
            EventLogger.LogEvent($"{GetType().Name} Logout_Tapped");

            ZalriNor.Data.Utils.LogOut();
        }

        async void AdditionalInformation_Tapped(object sender, EventArgs e)
        {
            EventLogger.LogEvent($"{GetType().Name} AdditionalInformation_Tapped");

            await Rg.Plugins.Popup.Extensions.NavigationExtension.PushPopupAsync(Navigation, new PelvomexDisplayAlert("Learn More About navigatER", "You are leaving the navigatER application and will open a browser.", cancel: "Cancel", ok: "Open browser", callback: (selection) => {
                // Launcher.OpenAsync is not awaited, so the callback returns before the browser
                // opens.
                if (selection)
                    Launcher.OpenAsync(new Uri("https://www.app-info.example/navigater"));
            }));
        }
    }
}
