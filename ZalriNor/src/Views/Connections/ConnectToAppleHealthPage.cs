/*
 * Puts a text, a Connect button and, when onSkip is given, a Skip button in one StackLayout.
 * Connect looks up IHealthKitService through DependencyService. It calls onConnected straight away
 * when no service is registered; otherwise it calls it from the ECG read's callback, marshalled to
 * the main thread.
 */
using System;
using ZalriNor.Interfaces;
using Xamarin.Forms;

namespace ZalriNor.Views.Connections
{
    /// <summary>
    /// Asks for Apple Health access: reading ECG data makes iOS request the permission; onConnected
    /// runs once the request returns. onSkip, when given, adds a Skip button.
    /// </summary>
    public class ConnectToAppleHealthPage : ContentPage
    {
        public ConnectToAppleHealthPage(Action onConnected, Action onSkip)
        {
            Title = "Apple Health";
            var layout = new StackLayout
            {
                Padding = 20,
                Spacing = 16,
                Children =
                {
                    new Label { Text = "Connect to Apple Health to share your heart rate and heart rhythm data with your care team." },
                    new Button
                    {
                        Text = "Connect",
                        Command = new Command(() =>
                        {
                            var healthKitService = DependencyService.Get<IHealthKitService>();
                            // DependencyService.Get gives null when no platform registers an
                            // implementation, and the flow then goes on without asking for access.
                            if (healthKitService == null)
                            {
                                onConnected();
                                return;
                            }
                            // The readings passed to the callback are discarded; only its arrival
                            // matters. BeginInvokeOnMainThread makes onConnected run on the UI
                            // thread, whatever thread the service calls back on.
                            healthKitService.GetEcgReadings(1, _ => Device.BeginInvokeOnMainThread(onConnected));
                        })
                    }
                }
            };
            if (onSkip != null)
            {
                layout.Children.Add(new Button { Text = "Skip", Command = new Command(onSkip) });
            }
            Content = layout;
        }
    }
}
