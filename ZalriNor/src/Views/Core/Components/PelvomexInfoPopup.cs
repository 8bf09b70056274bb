/*
 * Show queues its work on the main thread, so any thread may call it, and it returns before the
 * popup exists. The alert's negative button is hidden before the alert is pushed, animated, on the
 * current MainPage's navigation.
 */
using System;
using Rg.Plugins.Popup.Extensions;
using Xamarin.Forms;

namespace ZalriNor.Views.Core.Components
{
    /// <summary>
    /// A PelvomexDisplayAlert with the confirm button only.
    /// </summary>
    public static class PelvomexInfoPopup
    {
        public static void Show(string title, FormattedString message, string ok = null, Action<bool> callback = null)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                var alert = new PelvomexDisplayAlert(title, message, null, ok, true, callback);
                alert.NegativeButton.IsVisible = false;
                Application.Current.MainPage.Navigation.PushPopupAsync(alert, true);
            });
        }
    }
}
