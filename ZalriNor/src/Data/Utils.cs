/*
 * Static helpers shared across the app. They hold global references, wrap logging, write
 * diagnostic dumps of the signed-in user's claims, attributes and assessments, and run small task,
 * URL and string utilities. The class also reconciles the tracking list with the medication list
 * and wipes local data on logout or on an invalid user. Initialize stores the app and credentials
 * that WipeData, LogOut and the token services read later, so it has to run before them.
 * MasterPageInitialized, GetDefaultInput and PullDoseAndProductFromMedicationList read User.SI, so
 * they need a signed-in user.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading.Tasks;
using ZalriNor.Constants;
using ZalriNor.Extensions;
using ZalriNor.Models.Other;
using ZalriNor.Models.Realm;
using ZalriNor.Models.TrackingInputs;
using ZalriNor.QuestionHandlers;
using ZalriNor.Services.Pelvomex;
using ZalriNor.ViewModels.TrackingInputs;
using ZalriNor.Views.Core;
using ZalriNor.Views.Core.Components;
using Realms;
using Xamarin.Essentials;
using Xamarin.Forms;
using Pelvomex.Shared.Constants;
using ZalriNor.Helpers;
using Newtonsoft.Json;
using Syncfusion.Licensing;
using Xamarin.Forms.Internals;
using XLabs.Platform.Device;
using ZalriNor.Interfaces;
using Newtonsoft.Json.Linq;

namespace ZalriNor.Data
{
    public static class Utils
    {
        /// <summary>
        /// Global flag shared across pages; nothing in this class reads it.
        /// </summary>
        public static bool DisableBackButton;
        /// <summary>
        /// Set by Initialize and dereferenced by WipeData and LogOut, so those fail if Initialize
        /// has not run.
        /// </summary>
        public static IPelvomexApplication App;
        public static PelvomexAppId AppId;

        /// <summary>
        /// Always false, so the DEBUG branch in GetDefaultInput is never taken.
        /// </summary>
        public static bool DEBUG
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Every LOG overload for text or numbers ends here; any exception is reported under a
        /// fixed tag rather than thrown to the caller.
        /// </summary>
        static void PrintMessage(string m)
        {
            try
            {
            }
            catch (Exception e)
            {
                EventLogger.TrackError("LOGCALLBACK", e);
            }
        }
        static void PrintObject(Object o)
        {
            try
            {
            }
            catch (Exception e)
            {
                EventLogger.TrackError("LOGCALLBACKO", e);
            }
        }

        public static void LOG(string message)
        {
            PrintMessage(message);
        }

        /// <summary>
        /// The int and double overloads convert with ToString(), which formats using the current
        /// culture.
        /// </summary>
        public static void LOG(int message)
        {
            PrintMessage(message.ToString());
        }

        public static void LOG(double message)
        {
            PrintMessage(message.ToString());
        }

        /// <summary>
        /// JObject values take the object path instead of being converted to text first.
        /// </summary>
        public static void LOG(JObject message)
        {
            PrintObject(message);
        }

        public static void LOGS(Object obj)
        {
            PrintObject(obj);
        }

        /// <summary>
        /// Produces the standard hyphenated 36-character form in upper case.
        /// </summary>
        public static string NewGuid()
        {
            return Guid.NewGuid().ToString().ToUpper();
        }

        /// <summary>
        /// The logger's email is set first, so any errors raised by the steps that follow are
        /// tagged with this user.
        /// </summary>
        public static void MasterPageInitialized(bool pullAttributes)
        {
            EventLogger.UserEmail = User.SI.Email;
            PrettyPrint(User.SI.UserAttributes);
            PrettyPrint(User.SI.Claims);
            AbstractPelvomexQuestionHandler.QA();

            // Claims are synced and attributes pulled only when the caller asks; the open counter
            // below is incremented on every call.
            if (pullAttributes)
            {
                ApplicationHelpers.SyncClaimsAndPullAttributes();
            }
                

            ApplicationHelpers.IncreaseHowManyTimesAppIsOpened();
        }

        public static void PrettyPrint(IList<PelvomexClaim> claims)
        {
            // Max throws on an empty list, so like the other PrettyPrint overloads this returns
            // early when empty.
            if (claims.Count == 0)
                return;

            // The longest name sets the column width so names are right-aligned, e.g. for "id" and
            // "email" the width is 5 and "id" gets 3 leading spaces.
            var nameMax = claims.Max(att => att.Name.Length);

            LOG("Claims begin");
            claims.OrderBy(c => c.Name).ForEach(att =>
            {
                LOG($"{new StringBuilder("").Append(' ', nameMax-att.Name.Length ).Append(att.Name)} : {att.Value}");
            });
            LOG("Claims end");
        }

        public static void PrettyPrint(IList<UserAttribute> attributes)
        {
            if (attributes.Count == 0)
                return;

            LOG("UserAttributes begin");
            // Same right-alignment as the claims dump, computed over attribute names.
            var nameMax = attributes.Max(att => att.Name.Length);

            attributes.OrderBy(att => att.Name).ForEach(att => {
                LOG($"{new StringBuilder("").Append(' ', nameMax-att.Name.Length ).Append(att.Name)} : {att.Value}");
            });
            LOG("UserAttributes end");
        }

        public static void PrettyPrint(IList<Assessment> assessments)
        {
            if (assessments.Count == 0)
                return;

            LOG("Assessments begin");
            // One width is used across all assessments so every name column lines up in the whole
            // dump; empty inner lists count as 0 because Max throws on an empty sequence.
            var maxOfAll = assessments.Max(a => 
                Math.Max(
                    a.Measurements.Count == 0 ? 0 : a.Measurements.Max(m => m.Name.Length),
                    a.Attributes.Count == 0 ? 0 : a.Attributes.Max(att => att.Name.Length)));

            // Newest assessment first; inside each, measurements and attributes are listed by
            // name.
            assessments.OrderByDescending(a => a.DateTime).ForEach(a => {
                LOG(a.DateTime.LocalDateTime.ToHumanDateTimeString());
                if (a.Measurements.Count > 0)
                {
                    LOG("- Measurements:");    
                    a.Measurements.OrderBy(m => m.Name).ForEach(m => LOG($"    {new StringBuilder("").Append(' ', maxOfAll-m.Name.Length ).Append(m.Name)} : {m.Value}"));        
                }

                if (a.Attributes.Count > 0)
                {
                    LOG("- Attributes:");
                    a.Attributes.OrderBy(att => att.Name).ForEach(att => LOG($"    {new StringBuilder("").Append(' ', maxOfAll-att.Name.Length ).Append(att.Name)} : {att.Value}"));
                }
            });

            LOG("Assessments end");
        }

        public static void Initialize(string api, string secret, PelvomexAppId appId, IPelvomexApplication app)
        {
            // Registers the Syncfusion license and stores the API credentials the token service
            // uses later, along with the app references.
            SyncfusionLicenseProvider.RegisterLicense("SYNCFUSION_LICENSE_KEY");
            ApplicationTokenService.API_KEY = api;
            ApplicationTokenService.SECRET = secret;
            AppId = appId;
            App = app;
        }

        public static void RunOnNewTask(Action command)
        {
            // LongRunning asks the scheduler for a dedicated thread; the task is not returned, so
            // callers cannot await it.
            var task = new Task(command, TaskCreationOptions.LongRunning);
            task.Start();

        }

        /// <summary>
        /// The command captures v and calls OpenUrl on each tap.
        /// </summary>
        public static TapGestureRecognizer GetOpenUrlCommand(string v)
        {
            return new TapGestureRecognizer()
            {
                Command = new Command(() =>
                {
                    OpenUrl(v);

                })
            };

        }

        /// <summary>
        /// A malformed or relative string makes the Uri constructor throw; that exception is logged
        /// and the user sees an alert.
        /// </summary>
        public static void OpenUrl(string v)
        {
            try
            {

                Launcher.OpenAsync(new Uri(v));
            }
            catch (Exception ex)
            {
                EventLogger.TrackError("Utils.GetOpenUrlCommand", ex);
                PelvomexDisplayAlert.Show(null, "Cannot find appropriate application.");
            }
        }

        /// <summary>
        /// Being async void, this returns to the caller at the await; the action runs after the
        /// delay on the captured synchronization context.
        /// </summary>
        public static async void DelayAction(Action action, int durationInMs)
        {
            await Task.Delay(durationInMs);

            action.Invoke();
        }

        /// <summary>
        /// Shared generator seeded from the current millisecond (0 to 999).
        /// </summary>
        private static Random random = new Random(DateTime.Now.Millisecond);
        /// <summary>
        /// Each character is drawn independently from the 62 letters and digits; a length of 0
        /// yields "".
        /// </summary>
        public static string GetRandomStringForRealm(int length)
        {
            return new string(Enumerable.Repeat("abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789", length)
              .Select(s => s[random.Next(s.Length)]).ToArray());
        }

        /// <summary>
        /// measurementValue must be a JSON array of path-data strings, e.g. ["M0 0 L10 10","M5 5"]
        /// yields two path elements concatenated; a JSON null yields "", and invalid JSON throws.
        /// </summary>
        public static string GetPathsHtmlAsString(string measurementValue, int strokeWidth = 300)
        {
            var egStroke =
                $"<path d=\"_PATH_\" stroke=\"#42A5F5\" stroke-width=\"{strokeWidth}\" fill=\"none\" stroke-linecap=\"round\" />";
            var signaturePaths = JsonConvert.DeserializeObject<List<string>>(measurementValue);
            var str = "";
            if (signaturePaths == null)
                return str;

            foreach (var signaturePath in signaturePaths)
            {
                str += egStroke.Replace("_PATH_", signaturePath);
            }

            return str;
        }

        /// <summary>
        /// Checks run in order and the first match wins; a Quavania user whose practice id matches
        /// none of the three falls through to "test".
        /// </summary>
        public static string GetDefaultInput()
        {
            if (DEBUG)
                return "6904";

            if (User.SI.HasThisClaimValue("tenant_id", TenantConstants.SolvoDor.ToString()) || User.SI.HasThisClaimTrue("https://pelvomex.com/claims/ccwc-user") ||
                User.SI.HasThisClaimValue("tenant_id", TenantConstants.GARRADEX.ToString()) || User.SI.HasThisClaimTrue("https://pelvomex.com/claims/garradex-user"))
            {
                return "9154";
            }

            if (User.SI.HasThisClaimValue("tenant_id", TenantConstants.Quavania.ToString()))
            {
                var practiceId = User.SI.AtVa("athena_practice_id");
                if (practiceId.Equals(12632.ToString()))
                {
                    return "47592";
                }

                if (practiceId.Equals(19093.ToString()))
                {
                    return "7";
                }

                if (practiceId.Equals(1959516.ToString()))
                {
                    return "6898";
                }
            }

            return "test";
        }

        /// <summary>
        /// Reconciles tracking selections with the medication list. A product that is selected but
        /// has no active dose is added as a new "Episodic" medication. A product that is unselected
        /// but has an active dose is upserted with an end date of now.
        /// </summary>
        public static void PullDoseAndProductFromMedicationList(TrackingInputPageViewModel trackingInputPageViewModel)
        {
            var email = User.SI.Email;
            var pass = User.SI.Pass;
            var page = trackingInputPageViewModel;

            var doses = User.SI.GetAllSafeDosesDescending();
            // activeDoses is a lazy query, so it is re-evaluated for every Any call below.
            var activeDoses = DoseWithProductViewModel.GetAsList(doses).Where(l => l.StillTaking);

            var trackingInputListSelected = page.TrackingList.Where(t => t.IsSelected).ToList();
            var trackingInputListUnselected = page.TrackingList.Where(t => !t.IsSelected).ToList();

            var trackingInputListMedSelected = trackingInputListSelected.Where(x => x.MedicationID != null);
            var trackingInputListMedUnselected = trackingInputListUnselected.Where(x => x.MedicationID != null);


            var productIdSelected = trackingInputListMedSelected.Select(x => x.MedicationID).ToList();
            var productIdUnselected = trackingInputListMedUnselected.Select(x => x.MedicationID).ToList();

            // Example: selected {A,B} with A already active and unselected {C,D} with C active
            // gives {B} here and {C} on the next line, so only B and C are fetched.
            var productIdSelectedNotInDoses = productIdSelected.Where(x => !activeDoses.Any(m => x.Equals(m.Product.id))).ToList();
            var productIdUnselectedInDoses = productIdUnselected.Where(x => activeDoses.Any(m => x.Equals(m.Product.id))).ToList();

            var productsSelectedAndUnselected = productIdSelectedNotInDoses.Concat(productIdUnselectedInDoses).ToList();
            // The callback runs after this method has returned; both the token call and the
            // product call must report 200 before anything is upserted.
            UserTokenService.GetUserToken(email, pass, async (userTokenResponse) =>
            {
                if (userTokenResponse.Code == 200)
                {

                    var response = await ServiceBridge.GetProducts(productsSelectedAndUnselected, userTokenResponse.UserToken);
                    if (response.Code == 200)
                    {
                        var products = JsonConvert.DeserializeObject<List<FdaNdcProduct>>(response.ResponseString);
                        
                        foreach (var product in products)
                        {
                            // Only products from the filtered list come back, so a selected id
                            // here is one without an active dose.
                            if (productIdSelected.Contains(product.id))
                            {
                                ServiceBridge.UpsertMedication(null, product, DateTime.Now, null, "Episodic");
                            }

                            if (productIdUnselected.Contains(product.id))
                            {
                                // Takes the first dose for this product in the order
                                // GetAllSafeDosesDescending returns; its start date and frequency
                                // are kept while the end is set to now.
                                var dose = doses.FirstOrDefault(l => l.FdaNdcProductId == product.id);
                                ServiceBridge.UpsertMedication(dose, product, dose.StartDate.DateTime, DateTime.Now,
                                    dose.DosageFrequency);
                            }
                        }
                    }
                    else
                    {
                        EventLogger.LogError("Utils PullDoseAndProductFromMedicationList ServiceBridge.GetProducts", response.Response);
                    }
                }
                else
                {
                    EventLogger.LogError("Utils PullDoseAndProductFromMedicationList UserTokenService.GetUserToken", userTokenResponse.Response);
                }
            });
        }

        /// <summary>
        /// The wipe finishes before the main page is swapped for the invalid-user page, all on the
        /// main thread.
        /// </summary>
        public static void InvalidUser()
        {
            EventLogger.LogEvent("INVALID USER");
            Device.BeginInvokeOnMainThread(async () =>
            {
                await WipeData();
                Application.Current.MainPage = new InvalidUserPage();
            });
        }

        /// <summary>
        /// Same wipe-then-navigate order as InvalidUser, but it restarts the login flow instead.
        /// </summary>
        public static void LogOut()
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                await WipeData();
                App.InitiateLoginProcess(false);
            });
        }

        /// <summary>
        /// Clears local state in sequence: files in the videos folder, tracking data,
        /// notifications, app properties, secure storage and tokens. It then removes the User,
        /// PelvomexClaim and UserAttribute records in one Realm write, and finally drops the
        /// in-memory user.
        /// </summary>
        public static async Task WipeData()
        {
            // A missing folder yields no paths, so a fresh install does not throw here.
            foreach (string p in GetFilesOrEmpty(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "videos")))
            {
                File.Delete(p);
            }

            TrackingInformationContainer.Reset();

            await NotificationManager.ClearKnownNotificationsAsync();

            Application.Current.Properties.Clear();
            // Persists the cleared property dictionary now instead of waiting for the platform to
            // save it.
            await Application.Current.SavePropertiesAsync();
            SecureStorage.RemoveAll();
            UserTokenService.Reset();
            ApplicationTokenService.Reset();
            var realm = App.GetRealm();
            realm.Write(() => {
                realm.RemoveAll<User>();
                realm.RemoveAll<PelvomexClaim>();
                realm.RemoveAll<UserAttribute>();
            });
            User.SI = null;

        }

        /// <summary>
        /// Lists top-level files only; any exception, such as a missing directory or denied access,
        /// gives an empty list.
        /// </summary>
        internal static List<string> GetFilesOrEmpty(string directoryName)
        {
            try
            {
                return Directory.EnumerateFiles(directoryName).ToList();
            }
            catch
            {
                return new List<string>();
            }
        }
    }
}
