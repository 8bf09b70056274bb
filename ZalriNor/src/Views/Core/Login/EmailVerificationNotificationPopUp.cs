/*
 * Shows a popup confirming that the verification email was sent. Tapping OK removes the popup from
 * the popup stack, and that removal is posted to the main thread.
 */
using Rg.Plugins.Popup.Extensions;
using Xamarin.Forms;

namespace ZalriNor.Views.Core.Login
{
    public partial class EmailVerificationNotificationPopUp
    {
        public EmailVerificationNotificationPopUp()
        {
            InitializeComponent();

            OkButton.GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(() =>
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        Navigation.PopPopupAsync();
                    });
                })
            });
        }       
    }
}
