/*
 * Displays a modal popup with an optional title, a formatted message and two buttons, and reports
 * which button was tapped. Show can be called from any thread: it builds the page and pushes it
 * onto the current main page's popup stack on the UI thread. Each button handler logs the tap,
 * closes the popup, and then passes true or false to the optional callback.
 */
using Rg.Plugins.Popup.Extensions;
using System;
using Xamarin.Forms;

namespace ZalriNor.Views.Core.Components
{
    public partial class PelvomexDisplayAlert : Rg.Plugins.Popup.Pages.PopupPage
    {
        /// <summary>
        /// Called with true for the positive button and false for the negative one; may be null.
        /// </summary>
        private readonly Action<bool> Callback;

        /// <summary>
        /// Shows an alert dialog box with an option to close it.
        /// </summary>
        public static void Show(string title = null, FormattedString message = null, string cancel = null, string ok = null, bool closeWhenBackgroundIsClicked = true, Action<bool> callback = null)
        {
            // The push runs on the UI thread and is not awaited, so Show returns before the popup
            // appears.
            Device.BeginInvokeOnMainThread(() =>
            {
                Application.Current.MainPage.Navigation.PushPopupAsync(new PelvomexDisplayAlert(title, message, cancel, ok, closeWhenBackgroundIsClicked, callback), true);
            });
        }

        public PelvomexDisplayAlert(string title = null, FormattedString message = null, string cancel = null, string ok = null, bool closeWhenBackgroundIsClicked = true, Action<bool> callback = null)
        {
            InitializeComponent();
            if (title != null)
            {
                TitleLabel.IsVisible = true;
                TitleLabel.Text = title;
            }

            // A null label keeps the button text set in the markup.
            if (cancel != null)
            {
                ((Label)NegativeButton.Content).Text = cancel;
            }

            if (ok != null)
            {
                ((Label)PositiveButton.Content).Text = ok;
            }

            CloseWhenBackgroundIsClicked = closeWhenBackgroundIsClicked;
            MessageLabel.FormattedText = message;
            Callback = callback;

            EventLogger.LogEvent(GetType().Name);
        }

        private async void NegativeButton_Tapped(object sender, EventArgs e)
        {
            EventLogger.LogEvent(GetType().Name + " NegativeButton_Tapped");
            // The popup is closed before the callback runs, so a callback that opens another alert
            // does not stack it on this one.
            await Navigation.PopPopupAsync(true);
            Callback?.Invoke(false);
        }

        private async void PositiveButton_Tapped(object sender, EventArgs e)
        {
            EventLogger.LogEvent(GetType().Name + " PositiveButton_Tapped");
            await Navigation.PopPopupAsync(true);
            Callback?.Invoke(true);
        }
    }
}
