/*
 * Side menu of health-data connections. On iOS it adds an Apple Health item whose icon and
 * subtitle depend on whether HealthKit permission still has to be requested, and every platform
 * gets a devices item. Tapping Apple Health checks the permission again. If it is still needed, a
 * connect page opens; its callback rebuilds the menu and pops back. Otherwise an alert offers to
 * open Settings. The Home toolbar item pops to the root page.
 */
using System;
using ZalriNor.Constants;
using ZalriNor.Images;
using ZalriNor.Interfaces;
using ZalriNor.Services.Pelvomex;
using ZalriNor.Views.Core;
using ZalriNor.Views.Core.Components;
using ZalriNor.Views.Connections.Clinics;
using ZalriNor.Views.Connections.HumanApi;
using Newtonsoft.Json.Linq;
using Plugin.LocalNotifications;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ZalriNor.Views.Connections {
    public class ConnectionsPage : BaseMenuPage {
        /// <summary>
        /// Resolved through DependencyService when the page is created. Menu building and the tap
        /// handler both query it.
        /// </summary>
        readonly IHealthKitService HealthKitService = DependencyService.Get<IHealthKitService>();
       
        public ConnectionsPage() {
            IconContainer.IsVisible = false;
            Title = "My Connections";
            
            ToolbarItems.Add(new ToolbarItem() {
                Text = "Home",
                Command = new Command(() => {
                    Navigation.PopToRootAsync();
                })
            });
            
            // SetMenuItems is async void, so the constructor returns before the permission check
            // finishes. Menu items appear only after that await completes.
            SetMenuItems();
            DisableSettingsIcon();
        }

        private async void SetMenuItems()
        {
            // Clearing first lets the method run again from the Apple Health callback without
            // duplicating entries.
            SideBarItems.Clear();
            
            // Apple Health
            if (Device.RuntimePlatform == Device.iOS)
            {
                // The flag picks the icon, the subtitle and the last AddMenuItem argument. For
                // example, true gives ic_favorite and "Connect to Apple Health", while false gives
                // the Apple Health icon and "Status: Permission Requested".
                var shouldRequestPermission = await HealthKitService.ShouldRequestPermission();
                AddMenuItem(
                    "Apple Health", null, shouldRequestPermission ? ImageReferences.ic_favorite : ImageReferences.ic_apple_health_menu,
                    null, 
                    shouldRequestPermission ? "Connect to Apple Health" : "Status: Permission Requested", 
                    () => {
                        HealthKitSelected();
                    }, shouldRequestPermission
                   );
            }

            // Devices
            AddMenuItem(
                "My Devices", null, ImageReferences.devices_other,
                null, 
                "Connect to Your Devices", 
                () => {
                    HumanApiSelected();
                }, true
            );
            
        }

        /// <summary>
        /// The push is not awaited, so the handler returns immediately.
        /// </summary>
        private void HumanApiSelected() {
            Navigation
                .PushAsync(new HumanApiPage());
        }

        private void ClinicsSelected()
        {
            Navigation.PushAsync(new MyClinicsPage());
        }

        // Health Kit
        private async void HealthKitSelected()
        {
            // Permission is queried at tap time rather than reusing the value from menu build
            // time, so the branch reflects any change made since then.
            if (await HealthKitService.ShouldRequestPermission())
            {
                Navigation.PushAsync(
                    new ConnectToAppleHealthPage(
                        () =>
                        {
                            // The menu is rebuilt before popping, so the Apple Health item shows
                            // its updated status when the user returns.
                            SetMenuItems();
                            Navigation.PopAsync();
                        },
                        null 
                    )
                );
            }
            else
            {
                PelvomexDisplayAlert.Show(
                    "Permissions Requested", 
                    "We have already requested permission to share this data. If you would like to edit your selection, head to: Settings —> Privacy —> Health —> pelvomex-PULSE —> Turn All On",
                    null,
                    "Settings",
                    true,
                    ok => {
                        // Only a confirmed tap on iOS launches the settings URI; any other answer
                        // or platform does nothing.
                        if (ok && Device.RuntimePlatform == Device.iOS) {
                            Launcher.OpenAsync(new Uri("App-Prefs:root"));
                        }
                    }
                    );
            }

        }

    }
}
