/*
 * Lets a user type a CSN by hand and checks it before moving on. The done command, the entry's
 * Completed event and the verify button all lead to VerifyCsn. It rejects empty input, or any
 * length other than 8 or 9, with an alert and puts focus back on the entry. Valid input shows the
 * spinner and goes to GetMaskedName, and its result is passed with the CSN to the constructor's
 * callback.
 */
using System;
using ZalriNor;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace NAVIGATER.Views.CsnInput
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InputCsnManuallyPage : NavigaterCsnBasePage
    {
        /// <summary>
        /// Supplied by the caller; it receives the masked name first and the entered CSN second.
        /// </summary>
        private readonly Action<string, string> _nextPageCallback;

		public InputCsnManuallyPage(Action<string, string> nextPageCallback)
        {
            InitializeComponent();
            _nextPageCallback = nextPageCallback;

            if (ZalriNor.Data.Utils.DEBUG)
            {
                // Set some values for default for easy testing.
                CsnInput.Text = "12282020";
            }

            ZalriNor.EventLogger.LogEvent(GetType().Name);
        }

        private void VerifyCsn()
        {
            // The returned task is not awaited, so the checks below run while the view is still
            // scrolling.
            scrollView.ScrollToAsync(0, 0, true);

            string csn = CsnInput.Text;

            if (string.IsNullOrEmpty(csn))
            {
                ZalriNor.EventLogger.LogError($"{GetType().Name} CSN Empty");
                DisplayAlert(null, NAVIGATER.Resources.DisplayMessages.CsnEmptyError, ZalriNor.Resources.SharedMessages.OK);
                CsnInput.Focus();
                return;
            }

            // For example, 12345678 (8 characters) and 123456789 (9) pass, while a 7- or
            // 10-character entry fails.
            if (csn.Length != 8 && csn.Length != 9)
            {
                ZalriNor.EventLogger.LogError($"{GetType().Name} CSN Length");
                DisplayAlert(null, NAVIGATER.Resources.DisplayMessages.CsnLengthError, ZalriNor.Resources.SharedMessages.OK);
                CsnInput.Focus();
                return;
            }

            ActivitySpinner.Show("Please wait...");
            // The next page is reached only from inside this lambda, not from VerifyCsn itself.
            this.GetMaskedName(csn, ActivitySpinner, (maskedName) =>
            {
                _nextPageCallback(maskedName, csn);
            });
        }

        public Command CsnInput_DoneButtonTapped
        {
            get
            {
                return new Command(() => {

                    ZalriNor.EventLogger.LogEvent($"{GetType().Name} CsnInput_DoneButtonTapped");
                    VerifyCsn();
                });
            }

        }

        void CsnInput_Completed(System.Object sender, System.EventArgs e)
        {
            ZalriNor.EventLogger.LogEvent($"{GetType().Name} CsnInput_Completed");
            VerifyCsn();
        }

        void VerifyButton_Tapped(System.Object sender, System.EventArgs e)
        {
            ZalriNor.EventLogger.LogEvent($"{GetType().Name} VerifyButton_Tapped");
            VerifyCsn();
        }
    }
}
