/*
 * Side drawer page that lists menu rows, each tied to an action, and binds itself as its own data
 * source. Picking a row in the ListView runs that row's action, clears the selection and hides the
 * drawer through the master page. Log out asks for confirmation first, and the debug menu is shown
 * only when IsDebugButtonVisible is true.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZalriNor;
using ZalriNor.Models.Other;
using ZalriNor.Data;
using ZalriNor.Models.Realm;
using Xamarin.Essentials;
using ZalriNor.Helpers;
using ZalriNor.Views.Core;

namespace NAVIGATER.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SideBar : ContentPage
    {
        /// <summary>
        /// Worked out again on each read, and nothing here raises a change notification, so a
        /// binding keeps the value it read.
        /// </summary>
        public bool IsDebugButtonVisible
        {
            get
            {
                return Utils.DEBUG
                    || FunctionManager.SUPER_USER.UserHasThis();
            }
        }

        public string UserEmail => User.SI.Email;

        public string UserFullName => Utils.App.GetAttribute("navigater_full_name", "");

        public List<SideBarItem> SideBarItems { get; set; } = new List<SideBarItem>();

        /// <summary>
        /// Rows appear in the order they are added here.
        /// </summary>
        public SideBar()
        {
            SideBarItems.Add(new SideBarItem() {
                Title = "Give Feedback",
                LeftIcon = "ic_feedback",
                OnSelectAction = FeedbackSelected
            });

            SideBarItems.Add(new SideBarItem() {
                Title = "Privacy Policy",
                LeftIcon = "ic_privacy",
                OnSelectAction = PrivacySelected
            });

            SideBarItems.Add(new SideBarItem() {
                Title = "Contact Us",
                LeftIcon = ZalriNor.Images.ImageReferences.ic_email,
                OnSelectAction = ContactUsSelected
            });

            // Set before InitializeComponent so the XAML bindings resolve against this page, with
            // SideBarItems already filled.
            BindingContext = this;
            InitializeComponent();
        }

        async void ContactUsSelected()
        {
            EventLogger.LogEvent(GetType().Name + " ContactUsButtonClicked");
            // DisplayAlert returns true only when the accept button is chosen; Cancel leaves the
            // method without doing anything.
            if (await DisplayAlert(null, "Contact our technical team for support via email. Do not use this email to communicate any issue pertaining to your medical care. This email is not screened by medical personnel. This email is not associated with Lakeside Regional Hospital.", "Open e-mail app", "Cancel"))
            {
                try
                {
                    // Launcher.OpenAsync can throw when no app handles the link; the catch logs
                    // the error and tells the user.
                    await Launcher.OpenAsync(new Uri("mailto:support@helpdesk.example"));
                }
                catch (Exception exception)
                {
                    EventLogger.TrackError(GetType().Name + " ContactUsButtonClicked", exception);
                    DisplayAlert(null, "Cannot find appropriate application.", "OK");
                }
            }
        }

        async void PrivacySelected()
        {
            EventLogger.LogEvent(GetType().Name + " PrivacyPolicyButtonClicked");
            if (await DisplayAlert("Privacy Policy", "This will open your default internet browser", "Open Safari", "Cancel"))
            {
                try
                {
                    await Launcher.OpenAsync(new Uri("https://vendor.example/privacy-policy/"));
                }
                catch (Exception exception)
                {
                    EventLogger.TrackError(GetType().Name + " PrivacyPolicyButtonClicked", exception);
                    DisplayAlert(null, "Cannot find appropriate application.", "OK");
                }
            }
        }

        void FeedbackSelected()
        {
            // The false argument is passed through unchanged to SurveyHelpers.
            var vc = SurveyHelpers.GetPostDispoSurveyNavigationPage(false);
            // Pushed modally on the app's main page rather than this page, so the survey is not
            // tied to the drawer.
            Application.Current.MainPage.Navigation.PushModalAsync(vc);
        }

        void ListView_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // Setting SelectedItem to null below raises ItemSelected again with a null item, and
            // this return ends that second call.
            if (e.SelectedItem == null)
                return;

            (e.SelectedItem as SideBarItem).OnSelectAction.Invoke();
            (sender as ListView).SelectedItem = null;
            // The drawer is hidden after the row's action has started; async actions may still be
            // waiting on their alerts.
            CloseButton_Tapped(null, null);
        }

        async void LogOut_Tapped(object sender, EventArgs e)
        {
            EventLogger.LogEvent(GetType().Name + " LogOut_Tapped");
            if (await DisplayAlert("Disclaimer", "If you logout now, you will have to complete the entire login process to regain access to your medical care updates.", "Log Out", "Cancel"))
            {
                // Runs only when the user confirms with Log Out.
                Utils.LogOut();
            }
        }

        void CloseButton_Tapped(object sender, EventArgs e)
        {
            EventLogger.LogEvent(GetType().Name + " CloseButton_Tapped");
            // Setting IsPresented to false hides the drawer of the master page.
            NavigaterUtils.GetMaster().IsPresented = false;
        }

        async void Debug_Tapped(object sender, EventArgs e)
        {
            EventLogger.LogEvent(GetType().Name + " Debug_Tapped");
            // The drawer is hidden before the action sheet appears.
            CloseButton_Tapped(null, null);

            // Returns the text of the chosen button. Cancel, or any other result, matches no case,
            // so nothing runs.
            switch (await DisplayActionSheet(
                "Select",
                "Cancel",
                null,
                "Delete All Assessments",
                "Function"))
            {
                case "Delete All Assessments":
                    ApplicationHelpers.DeleteAllAssessmentsPopUp();
                    break;
                case "Function":
                    // The lambda is handed to the helper, and
                    // ServiceBridge.PushLocalUserAttributes runs only if the helper invokes it.
                    ApplicationHelpers.AssociateClaimPopUp(this, () => ZalriNor.Services.Pelvomex.ServiceBridge.PushLocalUserAttributes(), true);
                    break;
            }
        }
    }
}
