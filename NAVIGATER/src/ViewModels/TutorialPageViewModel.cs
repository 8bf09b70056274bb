/*
 * Sets the tutorial's top logo and, after sign-in, replaces the app's main page with the sign-up
 * flow: an intro page, the bracelet scan, then NavigaterMyInfoPage given the masked name and CSN.
 */
using static ZalriNor.Data.Utils;
using ZalriNor.ViewModels;
using ZalriNor.Views.Core;
using Xamarin.Essentials;
using Xamarin.Forms;
using NAVIGATER.Views;
using NAVIGATER.Views.CsnInput;
using System;
using static NAVIGATER.NavigaterConstants;

namespace NAVIGATER.ViewModels
{
    public class TutorialPageViewModel : GenericTutorialPageViewModel
    {
        public TutorialPageViewModel()
        {
            TopIconSource = @"tutorial_logo";

            TopIconHeight = 55;
        }
        public override Command SignInCompletedCallback => new Command(() =>
        {
            Application.Current.MainPage = GetFlow();
        });

        private PelvomexNavigationPage GetFlow()
        {
            // Declared before it is assigned so the page callbacks can capture it; they run only
            // after the constructor returns, when it holds the navigation page.
            PelvomexNavigationPage newNavPage = null;

            newNavPage = new PelvomexNavigationPage(new BeforeYouGetStartedPage(() =>
            {
                // Each step pushes the next page when its callback fires, and the push tasks are
                // discarded.
                _ = newNavPage.PushAsync(new ScanBraceletMainPage((maskedName, csn) =>
                  {
                      _ = newNavPage.PushAsync(new NavigaterMyInfoPage(maskedName, csn, async () =>
                         {
                             // The final step marks sign-up as complete in secure storage, then
                             // starts the login process.
                             await SecureStorage.SetAsync("signup_completed", "true");

                             ZalriNor.Data.Utils.App.InitiateLoginProcess(false);
                         }));
                  }));

            }));

            return newNavPage;
        }
    }
}
