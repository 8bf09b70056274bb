/*
 * Hosts the Android entry activity for the Xamarin.Forms app. OnCreate swaps the splash theme,
 * starts App Center, configures toolbar, tab and notification resources, then loads the shared
 * App. AttachBaseContext caps font scaling, back presses go to popups first, and permission
 * results are forwarded to plugin handlers.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using Android.OS;
using Android.Widget;
using Xamarin.Forms;
using ZalriNor.Data;
using Xamarin.Forms.Platform.Android;
using ZalriNor.Droid.Helpers;
using Plugin.LocalNotifications;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Rg.Plugins.Popup;
using static ZalriNor.Data.Utils;

namespace NAVIGATER.Droid
{
    [Activity(Label = "navigatER", Icon = "@drawable/ic_launcher", Theme = "@style/Theme.Splash", MainLauncher = true, ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation)]
    public class MainActivity : FormsAppCompatActivity
    {

        protected override void OnCreate(Bundle savedInstanceState)
        {
            // The activity launches with the splash theme, so the main theme is applied before
            // base.OnCreate inflates anything.
            SetTheme(Resource.Style.MainTheme);
            base.OnCreate(savedInstanceState);

            AppCenter.Start("APPCENTER_APP_SECRET", typeof(Analytics), typeof(Crashes));

            // On these two device models, an event is logged and App Center is then disabled for
            // the session.
            if (Build.Model.Equals("WindsongAOB") || Build.Model.Equals("AOSP on ARM Emulator"))
            {
                Analytics.TrackEvent("ERROR: DEVICE" + ": " + "WindsongAOB", null);
                AppCenter.SetEnabledAsync(false);
            }

            // These layouts must be assigned before Forms.Init and LoadApplication so the Forms
            // toolbar and tabs use them.
            TabLayoutResource = Resource.Layout.Tabbar;
            ToolbarResource = Resource.Layout.Toolbar;

            BaseInitializer.Initialize(this, savedInstanceState);

            LocalNotificationsImplementation.NotificationIconId = Resource.Drawable.LogoIcon;

            Forms.Init(this, savedInstanceState);
            LoadApplication(new App());
        }

        protected override void AttachBaseContext(Context @base)
        {
            Android.Content.Res.Configuration config = new Android.Content.Res.Configuration(@base.Resources.Configuration);
            // Clamps only upward: a system scale of 1.3 becomes 1.05, while 0.85 stays as it is.
            if (config.FontScale > 1.05f)
            {
                config.FontScale = 1.05f;
            }
            var context = Android.App.Application.Context.CreateConfigurationContext(config);
            base.AttachBaseContext(context);
        }

        public override void OnBackPressed()
        {
            // A popup that handles the press consumes it; otherwise default navigation runs unless
            // DisableBackButton is set.
            if (!Rg.Plugins.Popup.Popup.SendBackPressed()) {
                if (!DisableBackButton)
                    base.OnBackPressed();
            }
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
        {

            Xamarin.Essentials.Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);

            ZXing.Net.Mobile.Android.PermissionsHandler.OnRequestPermissionsResult(requestCode, permissions, grantResults);

#pragma warning disable  CS0618
            // The base handler is only called on API level 23 or later, after both plugin handlers
            // have seen the result.
            if ((int)global::Android.OS.Build.VERSION.SdkInt >= 23)
            {
                base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            }
#pragma warning restore  CS0618
        }
    }
}
