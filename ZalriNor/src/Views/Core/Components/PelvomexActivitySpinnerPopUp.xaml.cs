/*
 * Shows a busy spinner as a popup page and reuses one already on the popup stack by updating its
 * message instead of pushing another. Show and Hide are static fire-and-forget calls that run
 * their popup stack work on the main thread; Hide removes the first spinner it finds.
 */
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Services;
using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalriNor.Views.Core.Components
{
    public partial class PelvomexActivitySpinnerPopUp : PopupPage
    {
        /// <summary>
        /// Show this Popup
        /// </summary>
        public static async void Show(string message = null)
        {
            // Popup stack changes are marshalled to the main thread, so Show may be called from
            // background work.
            await Device.InvokeOnMainThreadAsync(async () =>
            {
                if ((from page in PopupNavigation.Instance.PopupStack.OfType<PelvomexActivitySpinnerPopUp>() select page)?.FirstOrDefault() is PelvomexActivitySpinnerPopUp popup)
                    popup.UpdateMessage(message);
                else
                    await Application.Current.MainPage.Navigation.PushPopupAsync(new PelvomexActivitySpinnerPopUp(message), false);
            });
        }

        /// <summary>
        /// Hide this Popup
        /// </summary>
        public static async void Hide()
        {
            await Device.InvokeOnMainThreadAsync(async () =>
            {
                PopupPage popup = PopupNavigation.Instance.PopupStack.FirstOrDefault((PopupPage p) => p is PelvomexActivitySpinnerPopUp);
                if (popup != null)
                    await PopupNavigation.Instance.RemovePageAsync(popup, false);
            });
        }

        void UpdateMessage(string message)
        {
            this.activitySpinner.UpdateMessage(message);
        }

        public PelvomexActivitySpinnerPopUp(string message = null)
        {
            InitializeComponent();

            // A null message falls back to the default text, while an empty string is shown as
            // given.
            if (message == null)
                this.activitySpinner.Show("Please wait...");
            else
                this.activitySpinner.Show(message);
        }
    }
}
