using System;
using Rg.Plugins.Popup.Extensions;
using Xamarin.Forms;

namespace ZalriNor.Views.Core.Components
{
    /// <summary>
    /// A PelvomexDisplayAlert with the confirm button only.
    /// </summary>
    public class PelvomexInfoPopup : PelvomexDisplayAlert
    {
        public PelvomexInfoPopup(string title, FormattedString message, string ok, Action<bool> callback = null) : base(title, message, null, ok, true, callback)
        {
            NegativeButton.IsVisible = false;
        }

        public static void Show(string title, FormattedString message, string ok = null, Action<bool> callback = null)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                Application.Current.MainPage.Navigation.PushPopupAsync(new PelvomexInfoPopup(title, message, ok, callback), true);
            });
        }
    }
}
