/*
 * Loads ECG readings from the HealthKit service and hands them to the view through a callback.
 * Reload fetches the readings asynchronously and switches to the main thread. It then either
 * replaces Readings and fires OnDataLoad, or, when nothing comes back, shows an alert that depends
 * on whether permission still has to be requested. The class raises no property change
 * notifications, so OnDataLoad is the only signal that Readings changed.
 */
using System;
using System.Collections.Generic;

using ZalriNor.Interfaces;
using ZalriNor.Models.Ecg;

using Xamarin.Essentials;
using Xamarin.Forms;

namespace ZalriNor.ViewModels.Ecg
{
    public class EcgListPageViewModel
    {
        public string Filter0Text { get => "2021"; }
        public string Filter1Text { get => "2020"; }

        public Dictionary<int, EcgReading> Readings = new Dictionary<int, EcgReading>();

        /// <summary>
        /// Invoked on the main thread after Readings is replaced; never invoked when the result is
        /// empty.
        /// </summary>
        public Action OnDataLoad;

        public void Reload()
        {
            EventLogger.LogEvent($"{GetType().Name} Reload");

            var healthKitService = DependencyService.Get<IHealthKitService>();

            if (healthKitService == null)
            {
                EventLogger.LogEvent($"{GetType().Name} Reload service == null");

                return;
            }

            // An empty result leaves the previous Readings in place and only shows an alert.
            healthKitService.GetEcgReadings(-1, result =>
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    if (result.Count == 0)
                    {
                        // Test if permission already asked at least once
                        if (await healthKitService.ShouldRequestPermission())
                        {
                            Application.Current.MainPage.DisplayAlert(null, "It looks like you haven’t connected your health services to your profile yet. To view Heart Rhythm data, please go to “My Devices” in the menu screen and tap “Health” for set up.", "OK");
                        }
                        else
                        {
                            if (await Application.Current.MainPage.DisplayAlert(null, "We were unable to locate Heart Rhythm data. Please make sure this is authorized in your settings.", "Open Settings", "OK"))
                            {
                                Launcher.OpenAsync(new Uri("App-Prefs:root"));
                            }
                        }
                    }
                    else
                    {
                        Readings = result;
                        OnDataLoad?.Invoke();
                    }
                });
            });
        }
    }
}
