/*
 * Sends the user to clinic selection and, once a clinic is chosen, gets or creates the matching
 * patient account through IQuickConnectService. On a 200 response the returned token is saved to
 * SecureStorage and then handed to IPullUserHelper, along with the caller's message and spinner
 * delegates, to load the user.
 */
using System;
using System.Net.Http;
using ZalriNor.Models.Other;
using ZalriNor.Services.Login;
using ZalriNor.Views.Connections.Clinics;
using ZalriNor.Views.Core.Components;
using Xamarin.Essentials;
using Xamarin.Forms;
using Microsoft.IdentityModel.Tokens;
using ZalriNor.Constants;
using ZalriNor.Views.Connections;
using Pelvomex.Shared.Models.UserCredential;
using Newtonsoft.Json;

namespace ZalriNor.Services.Pelvomex.QuickConnect
{
    public class QuickConnectHelper
    {
        /// <summary>
        /// The callback is the only route into the sign-in step, and the push is not awaited, so
        /// this returns as soon as navigation starts.
        /// </summary>
        public void FindPatientAndSignIn(INavigation navigation)
        {
            navigation.PushAsync(new ClinicSelectionPage(TryGetOrCreatePatientCallback));
        }

        /// <summary>
        /// async void because it is used as the page's callback; nothing awaits it, so any
        /// exception it throws is not returned to the caller.
        /// </summary>
        private async void TryGetOrCreatePatientCallback(QuickConnectServiceLoad quickConnectServiceLoad)
        {
            quickConnectServiceLoad.ShowSpinner(null);

            var response = await DependencyService.Get<IQuickConnectService>().GetOrCreateUser(quickConnectServiceLoad);
            // A 400 for RalveTro credentials means no matching patient; other 400s and other non-200
            // codes return silently.
            if (response.Code == 400 && quickConnectServiceLoad.UserCredentialsDto is RalveTroCredentials)
            {
                PelvomexDisplayAlert.Show(null, "Patient not found");
                return;
            }
            
            if (response.Code != 200)
            {
                return;
            }

            quickConnectServiceLoad.ShowSpinner(null);
            
            // The same token is both persisted as JSON under "pelvomex_user_token" and passed
            // straight to PullUser, so the pull does not depend on reading storage back.
            var pelvomexToken = response.UserToken;
            await SecureStorage.SetAsync("pelvomex_user_token", pelvomexToken.ToJson());
            var pullUserHelper = DependencyService.Get<IPullUserHelper>();
            var loginHelperLoad = new LoginHelperLoad
            {
                DisplayMessage = quickConnectServiceLoad.DisplayMessage,
                ShowSpinner = quickConnectServiceLoad.ShowSpinner,
                HideSpinner = quickConnectServiceLoad.HideSpinner,
                IsComingFromQuickConnect = true
            };
            // Empty strings take the place of the two string arguments, and
            // IsComingFromQuickConnect marks the load for this path; the call is not awaited.
            pullUserHelper.PullUser(loginHelperLoad, "", "", pelvomexToken);
        }
    }
}
