/*
 * Helpers around the signed-in user in User.SI: refreshing claims into the realm, a code-entry
 * popup that applies FunctionManager functions, prompts that delete assessments or attributes, a
 * keyed hex hash, and an open counter in SecureStorage. Claim refresh goes from SyncClaims, or
 * from a stored token when the password is empty, through ClaimsAreUpdated and then on to object
 * sync and attribute pull. Callers cannot await the async void methods.
 */
using System;
using System.Collections.Generic;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;
using System.Security.Claims;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using ZalriNor.Data;
using static ZalriNor.Data.Utils;
using ZalriNor.Models.Other;
using ZalriNor.Models.Realm;
using ZalriNor.Services.Pelvomex;
using ZalriNor.Views.Core;
using Realms;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Services;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ZalriNor.Helpers
{
    public static class ApplicationHelpers
    {
        /// <summary>
        /// With an empty stored password no login is made: a token from UserTokenService is used
        /// and the claims stay as they are. Otherwise only a 200 response from SyncClaims leads on.
        /// </summary>
        public static async void SyncClaimsAndPullAttributes()
        {
            if (User.SI.Pass == "")
            {
                var token = (await UserTokenService.GetUserToken()).UserToken;
                ServiceBridge.SyncNotSyncedObjects(token);
                ServiceBridge.PullAttributes();
                return;
            }

            ServiceBridge.SyncClaims(User.SI.Email, User.SI.Pass, serverResponse =>
            {
                if (serverResponse.Code != 200) return;

                Device.BeginInvokeOnMainThread(() =>
                {
                    // Claims are rewritten before the sync and the pull, and all three run on the
                    // main thread.
                    ClaimsAreUpdated(serverResponse.UserToken);
                    ServiceBridge.SyncNotSyncedObjects(serverResponse.UserToken);
                    ServiceBridge.PullAttributes();
                });
            });
        }

        /// <summary>
        /// Reads the token's claims without checking its signature; every claim in the access token
        /// becomes a PelvomexClaim, duplicates included.
        /// </summary>
        public static List<PelvomexClaim> GetClaims(PelvomexToken userToken)
        {
            var handler = new JwtSecurityTokenHandler();
            // Throws if accessToken is not in compact JWT form.
            var jwt = handler.ReadJwtToken(userToken.accessToken);

            return jwt.Claims.Select(claim => new PelvomexClaim(claim.Type, claim.Value)).ToList();
        }

        public static void AssociateClaimPopUp(object sender, Action refreshSpecialControls, bool displayImmediately = false)
        {
            if (displayImmediately)
            {
                ShowCodeEntryPopup();
                return;
            }
            
            // Unless displayImmediately is set, TapCounter.Tapped gets the sender, a count of 5
            // and the local function, and it decides when the popup opens.
            TapCounter.Tapped(sender, 5, ShowCodeEntryPopup);
                        
            void ShowCodeEntryPopup()
            {
                Application.Current.MainPage.Navigation.PushPopupAsync(new PelvomexInputPopUp("Please enter the code", Keyboard.Plain, 
                    "SUPER_USER", code =>
                    {
                        var function = FunctionManager.IsAvailableFunction(code);
                        // A null function means the code is unknown: only an alert is shown, and
                        // the popup is not popped here.
                        if (function == null)
                        {
                            Application.Current.MainPage.DisplayAlert(null, "This code is not valid", "OK");
                            return;
                        }

                        Device.BeginInvokeOnMainThread(() =>
                        {
                            PopupNavigation.Instance.PopAsync(true);
                        });

                        // The pop is queued first. Then the function is applied, the main page is
                        // told to update, refreshSpecialControls runs after a 100 ms delay, and
                        // the message from ApplyFunction is shown last.
                        var message = FunctionManager.ApplyFunction(function);
                        
                        MessagingCenter.Send<object>(Application.Current, "UPDATE_MAINPAGE");
                        
                        Utils.DelayAction(refreshSpecialControls, 100);

                        Application.Current.MainPage.DisplayAlert(null, message, "OK");
                    }, error =>
                    {
                        Application.Current.MainPage.DisplayAlert(null, error, "OK");
                    }), true);
            }
        }

        public static void ClaimsAreUpdated(PelvomexToken userToken)
        {
            if (userToken == null || User.SI == null)
                return;

            App.RealmWrite(() =>
            {
                // Removes every PelvomexClaim in the realm, not only this user's.
                App.GetRealm().RemoveAll<PelvomexClaim>();
                User.SI.Claims.Clear();

                // Claims are compared by Name and only the first of each Name is added, so two
                // token claims that share a Name leave just the first value. Clearing and
                // re-adding happen in one realm write.
                foreach (var claim in GetClaims(userToken))
                {
                    if (User.SI.Claims.All(c => c.Name != claim.Name))
                    {
                        User.SI.Claims.Add(claim);
                    }
                }
            });
        }

        public static async void DeleteAllAssessmentsPopUp()
        {
            var deletableAssessments = User.SI.Assessments.Where(a => a.Status == 1).ToList();

            const int MAX_DELETE_COUNT = 200;

            if (await Application.Current.MainPage.DisplayAlert(null, $"This will delete first {MAX_DELETE_COUNT} assessments ({deletableAssessments.Count}) for {User.SI.Email}", "Yes", "Cancel"))
            {
                // Deletions are capped at 200 and taken from the start of the Status 1 list: 350
                // deletable gives 200 deletions, and 50 gives 50.
                var toBeDeletedCount = deletableAssessments.Count < MAX_DELETE_COUNT ? deletableAssessments.Count : MAX_DELETE_COUNT;
                foreach (var assessment in deletableAssessments.GetRange(0, toBeDeletedCount))
                {
                    ServiceBridge.DeleteAssessment(assessment);
                }
            }
        }

        public static async void DeleteAllAttributesPopUp()
        {
            if (await Application.Current.MainPage.DisplayAlert(null, "This will delete all attributes for " + User.SI.Email, "Yes", "Cancel"))
            {
                App.RealmWrite(() =>
                {
                    // Index 0 is removed on each pass. This relies on each realm Remove taking the
                    // object out of UserAttributes, so that Count reaches zero.
                    while (User.SI.UserAttributes.Count > 0)
                    {
                        App.GetRealm().Remove(User.SI.UserAttributes[0]);
                    }
                });
                ServiceBridge.PushLocalUserAttributes();
            }
        }

        public static string HashThisString(string email)
        {
            var utf8Encoder = new UTF8Encoding();

            // HMAC-MD5 keyed with the UTF-8 bytes of ApplicationTokenService.SECRET yields 16
            // bytes. Each byte becomes two lowercase hex digits, so the result is 32 characters
            // long and the same for equal inputs.
            var hmacMd5 = new HMACMD5(utf8Encoder.GetBytes(ApplicationTokenService.SECRET));
            var hash = hmacMd5.ComputeHash(utf8Encoder.GetBytes(email));

            var hashString = new StringBuilder();
            foreach (var b in hash)
            {
                hashString.Append(b.ToString("x2"));
            }

            return hashString.ToString();
        }

        public static async Task<int> GetHowManyTimesAppIsOpened()
        {
            var openCount = await SecureStorage.GetAsync("MENU_OPEN_COUNT");
            // A missing key reads as 1, which is also the value the first increment stores, so the
            // count is 1 both before and after the first open is recorded. A stored value that is
            // not an integer makes int.Parse throw.
            return openCount == null ? 1 : int.Parse(openCount);
        }

        public static async void IncreaseHowManyTimesAppIsOpened()
        {
            var openCount = await SecureStorage.GetAsync("MENU_OPEN_COUNT");
            if (openCount != null)
            {
                var count = int.Parse(openCount) + 1;
                await SecureStorage.SetAsync("MENU_OPEN_COUNT", count.ToString());
            }
            else
            {
                await SecureStorage.SetAsync("MENU_OPEN_COUNT", 1.ToString());
            }
        }
    }
}
