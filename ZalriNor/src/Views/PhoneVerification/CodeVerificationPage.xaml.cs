/*
 * Verifies a phone number by SMS. When the page opens it asks TwilioService to send a code, then
 * checks the six-character code the user enters. On success it shows an unlocked icon and runs the
 * caller's callback. On Android it starts the SMS retriever listener through DependencyService,
 * sends the code from that listener's callback, and fills the entry when a SmsReceived message
 * arrives. Other platforms send after a 50 ms delay.
 */
using System;
using ZalriNor.Data;
using ZalriNor.Interfaces;
using ZalriNor.Services.Twilio;
using Xamarin.Forms;
using ZalriNor.Constants;
using Xamarin.Forms.Xaml;

namespace ZalriNor.Views.PhoneVerification
{
    public partial class CodeVerificationPage : ContentPage
    {
        /// <summary>
        /// This number is used both for sending the code and for checking it.
        /// </summary>
        readonly string PhoneNumber;
        /// <summary>
        /// Optional. When it is null, a successful check only changes the lock icon.
        /// </summary>
        readonly Action Callback;
        public CodeVerificationPage(string phoneNumber, Action callback = null)
        {
            InitializeComponent();
            PhoneNumber = phoneNumber;
            Callback = callback;

            if (Device.RuntimePlatform == "Android")
            {
                ActivitySpinner.Show("Please wait while we send your code");
                // Whatever string arrives under SmsReceived replaces the entry text, but
                // verification still waits for the button or the return key.
                MessagingCenter.Subscribe<Application, string>(Application.Current, "SmsReceived", (s, code) =>
                {
                    CodeEntry.Text = code;
                });
                // The send is scheduled from the listener's callback, so the retriever is already
                // started before the code is sent.
                DependencyService.Get<IListenToSmsRetriever>()?.ListenToSmsRetriever(() => { Utils.DelayAction(SendVerificationCode, 50); });
            }
            else
            {
                Utils.DelayAction(SendVerificationCode, 50);
            }

            EventLogger.LogEvent(GetType().Name);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            CodeEntry.Focus();
        }

        void SendVerificationCode()
        {
            ActivitySpinner.Show("Please wait while we send your code");
            // The spinner is hidden once sending completes. On failure an alert is also shown.
            TwilioService.SendVerificationCode(PhoneNumber, success =>
            {
                ActivitySpinner.Hide();
                if (!success)
                    DisplayAlert(null, "There was a problem sending the code to your phone.", "OK");
            });
        }

        void VerifyButton_Tapped(object sender, EventArgs e)
        {
            EventLogger.LogEvent($"{GetType().Name} VerifyButton_Tapped");

            // The checks run in order: empty first, then length. Each one alerts, refocuses the
            // entry and returns before any call to TwilioService.
            if (string.IsNullOrEmpty(CodeEntry.Text))
            {
                DisplayAlert(null, "Please enter the code", "OK");
                CodeEntry.Focus();
                return;
            }

            // Only the length is checked here. For example, a five-character entry shows the
            // alert, while any six-character entry goes to TwilioService.
            if (CodeEntry.Text.Length != 6)
            {
                DisplayAlert(null, "Code must be 6 digits", "OK");
                CodeEntry.Focus();
                return;
            }

            TwilioService.VerifyCode(PhoneNumber, CodeEntry.Text, success =>
                {
                    if (success)
                    {
                        LockImage.Source = "ic_unlock";
                        LockImage.TintColor = UI.SuccessColor;

                        // The 300 ms delay lets the unlocked icon show before the callback runs.
                        Utils.DelayAction(() => { Callback?.Invoke(); }, 300);
                    }
                    else
                    {
                        DisplayAlert(null, "There was an error, please try sending another code", "OK");
                    }
                }
            );
        }

        void ResendButton_Tapped(object sender, EventArgs e)
        {
            EventLogger.LogEvent($"{GetType().Name} ResendButton_Tapped");
            SendVerificationCode();
        }

        void CodeEntry_Completed(object sender, EventArgs e)
        {
            // Pressing return on the entry runs the same checks and verification as tapping the
            // verify button.
            VerifyButton_Tapped(sender: null, e: null);
        }
    }
}
