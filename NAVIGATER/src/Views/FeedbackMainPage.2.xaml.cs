/*
 * A modal page that greets the logged-in account by name, birth date and today's date, then starts
 * a follow-up survey. Tapping start asks LoadQuestionaire for the "Follow Up" questionnaire at the
 * account's last login site and opens SurveyStartPage either way, with locked wording unless it
 * returns true.
 */
using Syncfusion.XForms.Accordion;
using System;
using Plugin.LocalNotifications;
using ZalriNor.CoreMobile;
using Rg.Plugins.Popup.Extensions;
using ZalriNor.CoreModels;
using FFImageLoading.Transformations;
using Realms;
using FFImageLoading.Forms;
using ZalriNor.Views.Core;
using Xamarin.Forms;
using NAVIGATER.Views;
using Xamarin.Essentials;
using FFImageLoading.Work;
using System.Net.Http;
using System.Net.Http.Headers;
using ZalriNor.Annotations;
using ZalriNor.Helpers;
using ZalriNor.Views.Core.ListPages;

namespace NAVIGATER.Views
{
    public partial class FeedbackMainPage : ContentPage
    {

        /// <summary>
        /// Read from the singleton on each access, so the constructor needs a logged-in account.
        /// </summary>
        protected Account Account => ClientSingleton.Instance.LastLogin;

        protected Site Site => ClientSingleton.Instance.LastLoginSite;

        public FeedbackMainPage()
        {
            InitializeComponent();
            // Title and full name hold the same string, e.g. "Ana" and "Lee" give "Ana Lee".
            TitleTex =  Account.FirstName + " " + Account.LastName;
            FullName = Account.FirstName + " " + Account.LastName;
            // Shows the birth date in the culture's short date form, so the shown date follows
            // that format's field order.
            DOBText = Account.DOB.Date.ToShortDateString();
            // Captured once, when the page is built.
            DateText = DateTime.Now.ToShortDateString();
        }

        private void CloseButton_Clicked(object sender, EventArgs e)
        {
            Navigation.PopModalAsync();
        }

        private async void StartButton_Tapped(object sender, EventArgs e)
        {
            // Any result other than true takes the locked branch.
            if (await Connectivity.LoadQuestionaire(Account.LastLoginESite, "Follow Up") == true)
            {
                var start = new SurveyStartPage();
                await Navigation.PushModalAsync(start);
            }
            else
            {
                // Midnight today, so 1 March plus 90 days shows 30 May.
                var today = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                var start = new SurveyStartPage();
                start.WelcomeText.Text = "Unlock at " + today.AddDays(90).ToShortDateString();
                start.WelcomeTextb.Text = "Come back in 90 days to continue the assessment!";
                await Navigation.PushModalAsync(start);
            }
        }
    }
}
