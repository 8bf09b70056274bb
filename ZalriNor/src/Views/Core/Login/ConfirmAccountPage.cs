/*
 * Shows the screen reached after sign-up, from which the user can go on to sign in or ask for the
 * activation email to be sent again. The view model, email and password given to the constructor
 * are held only by the tap-handler closures, which pass them on to SignInPage or to the resend
 * request. A resend first checks the email, shows the spinner and resets both token services. It
 * then calls ServiceBridge.ResendActivation with a callback that moves back to the main thread,
 * shows either a confirmation popup or an error alert, and hides the spinner.
 */
using ZalriNor.Data;
using ZalriNor.Services.Pelvomex;
using ZalriNor.ViewModels;
using Rg.Plugins.Popup.Extensions;
using Xamarin.Forms;

namespace ZalriNor.Views.Core.Login
{
    public partial class ConfirmAccountPage : ContentPage
    {
        public ConfirmAccountPage(GenericTutorialPageViewModel viewModel, string email, string pass)
        {
            InitializeComponent();

            // Each tap pushes a new SignInPage carrying the same credentials, so repeated taps
            // stack repeated pages.
            LoginButton.GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(() =>
                {
                    EventLogger.LogEvent(GetType().Name + " LoginButton");
                    Navigation.PushAsync(new SignInPage(viewModel, email, pass));
                })
            });

            ResendVerificationButton.GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(() => { ResendVerificationButtonClicked(email); })
            });

            EventLogger.LogEvent(GetType().Name);
        }

        private void ResendVerificationButtonClicked(string EmailInput)
        {
            EventLogger.LogEvent(GetType().Name + ".ResendVerificationButtonClicked");

            // An invalid address stops the resend here: no spinner, no token reset and no request.
            if (IsEmailInputOk(EmailInput))
            {
                ActivitySpinner.IsVisible = true;

                ApplicationTokenService.Reset();
                UserTokenService.Reset();

                ServiceBridge.ResendActivation(EmailInput, serverResponse =>
                {
                    // The server callback may not run on the UI thread, so every view change it
                    // makes is posted to the main thread.
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        // Only an exact 200 counts as success; any other code, even another 2xx
                        // such as 201, ends in the alert "Unknown error. Code: 201".
                        if (serverResponse.Code == 200)
                        {
                            EventLogger.LogEvent(GetType().Name + ".ResendVerificationButtonClicked Success");
                            
                            Navigation.PushPopupAsync(new EmailVerificationNotificationPopUp());
                        }
                        else
                        {
                            EventLogger.LogError($"{GetType().Name}.{nameof(ResendVerificationButtonClicked)} {serverResponse.Code}", serverResponse);

                            DisplayAlert(null, "Unknown error. Code: " + serverResponse.Code, "OK");
                        }

                        // Runs on both outcomes, so the spinner shown before the request is hidden
                        // only once a response arrives.
                        ActivitySpinner.IsVisible = false;
                    });
                });
            }
        }
        
        /// <summary>
        /// Returns false and has already shown an alert when Validation.IsValidEmail rejects the
        /// address; on true it shows nothing.
        /// </summary>
        public bool IsEmailInputOk(string e_mail)
        {
            if (!Validation.IsValidEmail(e_mail))
            {           
                EventLogger.LogEvent(GetType().Name + " Invalid Email");

                DisplayAlert(null, "Please enter a valid email address", "OK");
                return false;
            }
            return true;
        }
    }
}
