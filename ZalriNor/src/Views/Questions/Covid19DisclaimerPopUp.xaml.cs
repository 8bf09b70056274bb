/*
 * Popup that holds back the COVID-19 questionnaire until two checkboxes are ticked. The Continue
 * button's color and enabled state are computed properties, exposed to the XAML through
 * BindingContext = this, and each checkbox handler raises change notifications so the bindings
 * read them again. Continue runs the caller's action at most once, and a link offers the Terms of
 * Service or Privacy Policy in the browser.
 */
using ZalriNor.Constants;
using System;
using Rg.Plugins.Popup.Pages;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalriNor.Views.Questions
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class Covid19DisclaimerPopUp : PopupPage
	{
		public Color ContinueButtonBackgroundColor
        {
            get
            {
                // Blue only when both boxes are checked; gray if either is unchecked.
                return IUnderstandCheckBox.IsChecked && AgreeToTermsAndConditionsCheckBox.IsChecked ? UI.PelvomexBlue : Color.FromHex("#bdbdbd");
            }
        }

		public bool IsContinueButtonEnabled
        {
            get
            {
                return IUnderstandCheckBox.IsChecked && AgreeToTermsAndConditionsCheckBox.IsChecked;
            }
        }

        readonly Action _callback;

		/// <summary>
		/// Set on the first Continue tap and never reset, so a double tap cannot run the callback
		/// twice.
		/// </summary>
		bool _clickedOnce = false;

		public Covid19DisclaimerPopUp(Action callback)
        {
			InitializeComponent();
			_callback = callback;
			BindingContext = this;
        }

        void IUnderstandCheckBox_CheckedChanged(object sender, CheckedChangedEventArgs e)
        {
			// Both properties depend on the checkboxes, so both are announced or the button's
			// color and enabled state could disagree.
			OnPropertyChanged(nameof(ContinueButtonBackgroundColor));
			OnPropertyChanged(nameof(IsContinueButtonEnabled));
		}

        void AgreeToTermsAndConditionsCheckBox_CheckedChanged(object sender, CheckedChangedEventArgs e)
        {
			OnPropertyChanged(nameof(ContinueButtonBackgroundColor));
			OnPropertyChanged(nameof(IsContinueButtonEnabled));
		}

        void ContinueButton_Tapped(object sender, EventArgs e)
        {
			if (!_clickedOnce)
            {
				_clickedOnce = true;
				_callback();
            }
        }

        async void TermAndConditions_Tapped(object sender, EventArgs e)
        {
			var action = await DisplayActionSheet("Please select one to read", "Cancel", null, "Terms of Service", "Privacy Policy");
			// Cancel or a dismissal matches neither label, so nothing opens.
			if (action != null)
            {
				if (action.Equals("Terms of Service"))
                {
					EventLogger.LogEvent($"{GetType().Name} Terms Of Service");
					Device.OpenUri(new Uri("https://legal.example/terms-of-service/"));
                }
				else if (action.Equals("Privacy Policy"))
                {
					EventLogger.LogEvent($"{GetType().Name} Privacy Policy");
					Device.OpenUri(new Uri("https://legal.example/privacy-policy/"));
				}
			}
        }
    }
}
