using ZalriNor.Constants;
using ZalriNor.Data;
using static ZalriNor.Data.Utils;
using ZalriNor.Helpers;
using ZalriNor.Models.Other;
using ZalriNor.Models.Realm;
using ZalriNor.Resources;
using ZalriNor.Views.Core;
using ZalriNor.Views.Core.Components;
using ZalriNor.Views.Diagnostics;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ZalriNor.ViewModels
{
    public class BaseSettingsPageViewModel : BasePelvomexViewModel
    {
        /// <summary>
        /// Backing field for IsDebugControlsVisible; it is written only through SetProperty, so
        /// bound views are notified of each change.
        /// </summary>
        private bool _isDebugControlsVisible;

        public BaseSettingsPageViewModel(INavigation navigation) : base(navigation)
        {
        }

        public string CopyrightText => "© pelvomex® 2016-2021. All rights reserved.\nExample Health Center\n100 Sample Street, Suite 1\nSpringfield, ST 00000";

        public string VersionText => "Version: " + AppInfo.VersionString;

        /// <summary>
        /// Counts every assessment of the current user whose Status differs from
        /// MeasurementStatus.NONE. For example, statuses NONE, NONE and one other value give "Not
        /// Synced Assessment Count: 1".
        /// </summary>
        public string NotSyncedAssessmentCountText =>
            $"Not Synced Assessment Count: {User.SI.Assessments.Count(a => a.Status != (int) MeasurementStatus.NONE)}";

        public List<LanguageOption> LanguageOptions => LanguageOption.GetList();

        public bool IsDebugControlsVisible
        {
            get => _isDebugControlsVisible;
            set => SetProperty(ref _isDebugControlsVisible, value);
        }

        public Command BackButton_Tapped => new Command(() =>
        {
            EventLogger.LogEvent(GetType().Name + " BackButton_Tapped");
            Navigation.PopModalAsync();
        });

        /// <summary>
        /// Logging out requires confirmation. Only a true result from the alert calls LogOut, and
        /// either answer is logged.
        /// </summary>
        public Command LogOutButton_Tapped => new Command(() =>
        {
            EventLogger.LogEvent(GetType().Name + " LogOutButton_Tapped");
            PelvomexDisplayAlert.Show(null, SharedMessages.LogOutQuestion, SharedMessages.No, SharedMessages.Yes, true, ok =>
            {
                if (ok)
                {
                    EventLogger.LogEvent("Log Out Yes");
                    LogOut();
                }
                else
                {
                    EventLogger.LogEvent("Log Out No");
                }
            });
        });


        /// <summary>
        /// Once the claim pop-up finishes, a "REFRESH_SPECIAL_CONTROLS" message is sent with
        /// Application.Current as the sender, so any subscriber to that message can redraw its
        /// controls.
        /// </summary>
        public Command AccountActionsLabel_Tapped => new Command(() =>
        {
            ApplicationHelpers.AssociateClaimPopUp(this,
                () => MessagingCenter.Send<object>(Application.Current, "REFRESH_SPECIAL_CONTROLS"));
        });


        public Command PrivacyButton_Tapped => new Command(() => { Utils.OpenUrl("https://pelvomex.example/pelvomex/privacy-policy/"); });

        public Command TermsButton_Tapped => new Command(() => { Utils.OpenUrl("https://pelvomex.example/pelvomex/terms-of-service/"); });

        public Command ContactButton_Tapped => new Command(() => { Utils.OpenUrl("https://pelvomex.example/pelvomex/contact-us/"); });

        public Command DiagnosticsButton_Tapped => new Command(() =>
        {
            Navigation.PushModalAsync(new PelvomexNavigationPage(new DiagnosticsMainPage()));
        });
        
        /// <summary>
        /// The helper method groups are passed directly, so each tap runs the helper's own
        /// confirmation pop-up, with no parameter from this view model.
        /// </summary>
        public Command DeleteAllAssessments_Tapped => new Command(ApplicationHelpers.DeleteAllAssessmentsPopUp);

        public Command DeleteAllAttributes_Tapped => new Command(ApplicationHelpers.DeleteAllAttributesPopUp);

        /// <summary>
        /// Raising the change notification makes bindings read NotSyncedAssessmentCountText again,
        /// which reruns the count over the assessments.
        /// </summary>
        public Command NotSyncedAssessmentCountLabelContainer_Tapped => new Command(() => OnPropertyChanged(nameof(NotSyncedAssessmentCountText)));
    }
}
