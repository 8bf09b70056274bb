/*
 * Single-line input popup. Its constructors differ only in whether they turn on password masking,
 * a custom validator and forced prefill, and all of them go through Init. Save runs its checks in
 * a fixed order and reports the first failure to errorCallback, or passes the text to
 * successCallback. The popup never closes itself, so callers must dismiss it. The entry is
 * prefilled with defaultText when Utils.DEBUG is set, for super users, or when useDefaultInput is
 * true.
 */
using ZalriNor.Data;
using ZalriNor.Views.Core.Components;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalriNor.Views.Core
{
    [XamlCompilation(XamlCompilationOptions.Skip)]
    public partial class PelvomexInputPopUp : PopupPage
    {
        public PelvomexInputPopUp(string question, Keyboard inputType, string defaultText, bool useDefaultInput, System.Action<string> successCallback, System.Action<string> errorCallback)
        {
            // Only this overload can force the prefill; all the others pass false for
            // useDefaultInput.
            Init(question, inputType, defaultText, false, successCallback, errorCallback, null, useDefaultInput);
        }

        public PelvomexInputPopUp(string question, Keyboard inputType, string defaultText, System.Action<string> successCallback, System.Action<string> errorCallback)
        {
            Init(question, inputType, defaultText, false, successCallback, errorCallback, null, false);
        }

        public PelvomexInputPopUp(string question, Keyboard inputType, string defaultText, System.Action<string> successCallback, System.Action<string> errorCallback, System.Func<string, bool> validationFunction)
        {
            Init(question, inputType, defaultText, false, successCallback, errorCallback, validationFunction, false);
        }

        public PelvomexInputPopUp(string question, Keyboard inputType, string defaultText, bool isPassword, System.Action<string> successCallback, System.Action<string> errorCallback, System.Func<string, bool> validationFunction)
        {
            // Only this overload can mask the input as a password.
            Init(question, inputType, defaultText, isPassword, successCallback, errorCallback, validationFunction, false);
        }

        private void Init(string question, Keyboard inputType, string defaultText, bool isPassword,
            System.Action<string> successCallback, System.Action<string> errorCallback, System.Func<string, bool> validationFunction, bool useDefaultInput)
        {
            // Named controls such as Entry and SaveButton exist only after InitializeComponent, so
            // it must run before they are touched.
            InitializeComponent();
            // The recognizer's command does nothing; it only gives the layout a tap handler of its
            // own.
            MainLayout.GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(() => { })
            });
            QuestionLabel.Text = question;
            Entry.Keyboard = inputType;
            Entry.IsPassword = isPassword;
            SaveButton.GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(() =>
                {
                    // Checks
                    if (string.IsNullOrEmpty(Entry.Text))
                    {
                        errorCallback("Please enter the requested information");
                        return;
                    }
                    // Email format is checked only when the keyboard is Keyboard.Email. For
                    // example, "abc" entered with that keyboard fails here before any custom
                    // validator runs.
                    if (Entry.Keyboard == Keyboard.Email && !Validation.IsValidEmail(Entry.Text))
                    {
                        errorCallback("Please enter a valid email address");
                        return;
                    }
                    if (validationFunction != null && !validationFunction(Entry.Text))
                    {
                        errorCallback("Please enter valid information");
                        return;
                    }
                    successCallback(Entry.Text);
                })
            });
            if (Utils.DEBUG | useDefaultInput || FunctionManager.SUPER_USER.UserHasThis()) // Debug mode
            {
                Entry.Text = defaultText;
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Focus is requested 50 ms after the popup appears, through Utils.DelayAction, rather
            // than inside OnAppearing itself.
            Utils.DelayAction(() =>
            {
                Entry.Focus();
            }, 50);
        }
    }
}
