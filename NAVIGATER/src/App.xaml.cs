/*
 * Starts the app and picks its first screen from the stored user and a signup flag kept in secure
 * storage. The constructor configures platform input and font behavior, sets the API endpoint
 * addresses, initializes Utils and the Realm store, and then runs the login flow. That flow leads
 * to the tutorial, to a logout page after a data wipe, or to the main page with a repeating
 * five-minute care-update broadcast. On resume the app re-initializes Utils, re-enables AppCenter
 * if needed and repeats the wipe check. The remaining members pass user, attribute and Realm
 * access through to RealmHelper.
 */
using System;
using ZalriNor;
using ZalriNor.Constants;
using ZalriNor.Data;
using ZalriNor.Helpers;
using ZalriNor.Interfaces;
using ZalriNor.Models.Realm;
using ZalriNor.Services.Pelvomex;
using ZalriNor.Views.Core;
using Microsoft.AppCenter;
using NAVIGATER.Views;
using LANTEMEX.Views;
using Realms;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Application = Xamarin.Forms.Application;

namespace NAVIGATER
{
    public partial class App : Application, IPelvomexApplication
    {
        private static readonly string Apikey = Pelvomex.IdentityServer.Shared.Constants.ApplicationIds.NavigaterApplicationId.ToString();
        private const string Secret = "YOUR_APP_SECRET";
        private const PelvomexAppId AppId = PelvomexAppId.NAVIGATER;

        public App()
        {
            InitializeComponent();
            
            // Resize lets the Android window shrink when the keyboard opens so inputs stay
            // visible. Turning off accessibility scaling keeps named font sizes fixed on iOS.
            Xamarin.Forms.PlatformConfiguration.AndroidSpecific.Application.SetWindowSoftInputModeAdjust(this, WindowSoftInputModeAdjust.Resize);
            Xamarin.Forms.PlatformConfiguration.iOSSpecific.Application.SetEnableAccessibilityScalingForNamedFontSizes(this, false);
            
            PelvomexService.EndpointAddressProvider = new EndpointAddressProvider("https://app-api.example/api/v2/", "https://app-api-test.example/api/v2/", "https://localhost:5000/api/v2/");
            Utils.Initialize(Apikey, Secret, AppId, this);
            
            RealmHelper.Init();
            
            // Runs last, after Utils and Realm are set up. Because it is async void and not
            // awaited, the constructor can return before MainPage is assigned.
            InitiateLoginProcess(true);
        }

        /// <summary>
        /// With no user, the signup flag is reset to "false" and the tutorial is shown. A user
        /// whose flag is missing or "false" is wiped and sent back to the tutorial. Otherwise a
        /// non-null wipe reason leads to LogoutPage, and only when there is no reason does the main
        /// page open.
        /// </summary>
        public async void InitiateLoginProcess(bool pullAttributes)
        {
            if (User.SI == null)
            {
                await SecureStorage.SetAsync("signup_completed", "false");
                MainPage = new PelvomexNavigationPage(new TutorialPage());
            }
            else
            {
                var loginCompletenessValue = await SecureStorage.GetAsync("signup_completed");
                if (loginCompletenessValue == null || loginCompletenessValue == "false")
                {
                    Utils.WipeData();
                    MainPage = new PelvomexNavigationPage(new TutorialPage());
                }
                else
                {
                    var wipeReason = await DataWipeProtocol.ShouldWipe();
                    if (wipeReason != null)
                    {
                        Utils.WipeData();
                        Current.MainPage = new LogoutPage(wipeReason);
                    }
                    else
                    {
                        MainPage = new MainMasterDetailPage();
                        
                        // Returning true keeps the timer firing every five minutes. Each pass
                        // through this branch starts another timer.
                        Device.StartTimer(TimeSpan.FromMinutes(5), () =>
                        {
                            MessagingCenter.Send(Current, "NAVIGATER_PULL_CARE_UPDATES");
                            return true;
                        });
                        
                        
                        if (pullAttributes)
                        {
                            // Passing false still opens the main page but skips the claim sync and
                            // attribute pull.
                            ApplicationHelpers.SyncClaimsAndPullAttributes();
                        }
                    }
                }
            }
        }

        protected override void OnStart()
        {
            EventLogger.LogEvent($"{Utils.AppId} OnStart");
            base.OnStart();
        }

        protected override async void OnSleep()
        {
            EventLogger.LogEvent($"{Utils.AppId} OnSleep");
            // DateTime.Now.ToString() writes local time in the current culture's format, so any
            // reader must parse it with matching settings.
            await SecureStorage.SetAsync(NavigaterConstants.ApplicationProperty.LastActiveDateTime, DateTime.Now.ToString());
            base.OnSleep();
        }

        protected override async void OnResume()
        {
            EventLogger.LogEvent($"{Utils.AppId} OnResume");
            base.OnResume();
            
            Utils.Initialize(Apikey, Secret, AppId, this);
            // This call is not awaited, so the wipe check below starts while the AppCenter state
            // is still being queried.
            ResumeAnalytics();
            
            var wipeReason = await DataWipeProtocol.ShouldWipe();
            if (wipeReason != null)
            {
                Utils.WipeData();
                Current.MainPage = new LogoutPage(wipeReason);
            }
        }
        
        private async void ResumeAnalytics()
        {
            // If AppCenter has been disabled, it is switched back on and the event is logged as an
            // error.
            if (!await AppCenter.IsEnabledAsync())
            {
                await AppCenter.SetEnabledAsync(true);
                EventLogger.LogError($"{Utils.AppId} AppCenter NOT ENABLED");
            }
        }

        public void SaveUserToDatabase(User user)
        {
            RealmHelper.SaveUserToDatabase(user);
        }

        public string GetAttribute(string attributeName, string defaultValue)
        {
            return RealmHelper.GetAttribute(attributeName, defaultValue);
        }

        public void RealmWrite(Action a)
        {
            // Realm's Write runs the action inside a single write transaction and commits it when
            // the action returns.
            RealmHelper.GetInstance().Write(a);
        }

        public Realm GetRealm()
        {
            return RealmHelper.GetInstance();
        }

        public void OpenSettingsPage()
        {
        }

        public void SetAttribute(string name, string value)
        {
            RealmHelper.SaveAttribute(name, value);
        }
    }
}
