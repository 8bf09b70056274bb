/*
 * Base content page that extends TrackingContentPage with claim checks for the signed-in user, a
 * logged construction, and helpers for spinners and messages. The Is*Clinic checks compare the
 * tenant_id claim with a tenant constant. The Is*Remote checks need a per-group true claim while
 * the user is not counted as a clinic, and IsClinic and IsRemote OR the seven groups together.
 * GetDto ties the spinner helpers to a credentials request. The spinner and message helpers work
 * through shared popup types rather than controls inside the page.
 */
using AppCenterExtensions.XamarinForms;
using ZalriNor.Constants;
using ZalriNor.Helpers;
using ZalriNor.Models.Realm;
using ZalriNor.Services.Pelvomex.UserCredentials;
using ZalriNor.Views.Core.Components;
using Pelvomex.Shared.Constants;
using Pelvomex.Shared.Models.UserCredential;
using System.Collections.Generic;
using Xamarin.Forms;
using System.Threading.Tasks;

namespace ZalriNor.Views.Core
{
    /// <summary>
    /// Base page that works out the user's clinic or remote group from the signed-in user's claims.
    /// All the checks are static and are re-read from User.SI every time they are accessed.
    /// </summary>
    public class BasePelvomexPage : TrackingContentPage
    {
        #region Claims

        ///-----------------------------------------------------------------
        protected static bool IsGarradexClinic => User.SI.HasThisClaimValue("tenant_id", TenantConstants.GARRADEX.ToString());

        ///-----------------------------------------------------------------
        protected static bool IsGarradexRemote => User.SI.HasThisClaimTrue("https://pelvomex.com/claims/garradex-user") && !IsClinic;

        ///-----------------------------------------------------------------
        protected static bool IsQuavaniaClinic => User.SI.HasThisClaimValue("tenant_id", TenantConstants.Quavania.ToString());

        ///-----------------------------------------------------------------
        protected static bool IsQuavaniaRemote => User.SI.HasThisClaimTrue("https://pelvomex.com/claims/quavania-user") && !IsQuavaniaClinic;

        ///-----------------------------------------------------------------
        protected static bool IsAlderexClinic => User.SI.HasThisClaimValue("tenant_id", TenantConstants.SysaDex.ToString());

        ///-----------------------------------------------------------------
        protected static bool IsAlderexRemote => User.SI.HasThisClaimTrue("https://pelvomex.com/claims/alderex-user") && !IsAlderexClinic;

        ///-----------------------------------------------------------------
        protected static bool IsCalroDorClinic => User.SI.HasThisClaimValue("tenant_id", TenantConstants.RalviVo.ToString());

        ///-----------------------------------------------------------------
        protected static bool IsCalroDorRemote => User.SI.HasThisClaimTrue("https://pelvomex.com/claims/beltenia-user") && !IsCalroDorClinic;

        ///-----------------------------------------------------------------
        protected static bool IsEvriRenClinic => User.SI.HasThisClaimValue("tenant_id", TenantConstants.EvriRen.ToString());

        ///-----------------------------------------------------------------
        protected static bool IsEvriRenRemote => User.SI.HasThisClaimTrue("https://pelvomex.com/claims/evriren-user") && !IsEvriRenClinic;

        ///-----------------------------------------------------------------
        protected static bool IsPreviewClinic => User.SI.HasThisClaimValue("tenant_id", TenantConstants.Preview.ToString());

        ///-----------------------------------------------------------------
        protected static bool IsPreviewRemote => User.SI.HasThisClaimTrue("https://pelvomex.com/claims/athena-preview-user") && !IsPreviewClinic;

        ///-----------------------------------------------------------------
        protected static bool IsTelmedexClinic => User.SI.HasThisClaimValue("tenant_id", TenantConstants.Telmedex.ToString());

        ///-----------------------------------------------------------------
        protected static bool IsTelmedexRemote => User.SI.HasThisClaimTrue("https://pelvomex.com/claims/telmedex-user") && !IsTelmedexClinic;

        ///-----------------------------------------------------------------
        protected static bool IsClinic => IsTelmedexClinic || IsPreviewClinic || IsEvriRenClinic || IsCalroDorClinic || IsAlderexClinic || IsQuavaniaClinic || IsGarradexClinic;

        ///-----------------------------------------------------------------
        protected static bool IsRemote => IsTelmedexRemote || IsPreviewRemote || IsEvriRenRemote || IsCalroDorRemote || IsAlderexRemote || IsQuavaniaRemote || IsGarradexRemote;

        #endregion

        #region Constructors
        ///-----------------------------------------------------------------
        public BasePelvomexPage() : base()
        {
            // GetType() gives the runtime subclass, so a derived page is logged under its own
            // name, not under BasePelvomexPage.
            EventLogger.LogEvent(GetType().Name);
        }
        #endregion

        ///-----------------------------------------------------------------
        public Command Entry_DoneButtonTapped
        {
            // Returns a new command that does nothing on every access.
            get
            {
                return new Command(() =>
                {
                });
            }
        }

        /// <summary>
        /// Shows the spinner for the duration of the credentials request. If the request throws,
        /// the spinner is still hidden.
        /// </summary>
        protected async Task<UserCredentialsDto> GetDto(List<System.Type> types)
        {
            // The spinner is shown before the try block, so the finally below only runs once the
            // spinner is already up.
            ShowSpinner();
            try
            {
                // The service is looked up from DependencyService on every call, and the list is
                // copied into an array for it. An empty list is passed on as an empty array.
                var response = await DependencyService.Get<IUserCredentialsService>().Get(types.ToArray());
                // Only the response's Result is handed back, and anything else on the response is
                // dropped here.
                return response.Result;
            }
            finally
            {
                // This runs on a normal return and when the request throws, so the spinner never
                // stays up after GetDto ends.
                HideSpinner();
            }
        }

        /// <summary>
        /// This uses the shared popup spinner, unlike BaseAssessmentSelectionPage, which uses a
        /// spinner inside the page.
        /// </summary>
        protected void ShowSpinner(string message = null)
        {
            // A null message is passed straight to the popup, unlike the "Please wait" default in
            // BaseAssessmentSelectionPage.
            PelvomexActivitySpinnerPopUp.Show(message);
        }

        /// <summary>
        /// Show and Hide are called on the popup type rather than on an instance, so any page's
        /// HideSpinner closes the spinner, whichever page showed it.
        /// </summary>
        protected void HideSpinner()
        {
            PelvomexActivitySpinnerPopUp.Hide();
        }

        /// <summary>
        /// Shows the message in an info popup with no title.
        /// </summary>
        public void DisplayMessage(string message)
        {
            // Unlike the BaseAssessmentSelectionPage version, this does not move to the main
            // thread first, so it runs on the caller's thread.
            PelvomexInfoPopup.Show(null, message, null);
        }

        public void DisplayErrorCode(int code)
        {
            // The code is put into the text by interpolation; for example, 42 shows as "Unknown
            // error. Code: 42".
            PelvomexInfoPopup.Show(null, $"Unknown error. Code: {code}", null);
        }
    }
}
