/*
 * Drives the sign-up screen. Init wires the sign-up, contact and quick-connect taps. A sign-up tap
 * runs InputsAreOk before ServiceBridge.CreateUserForApplication, and the server's response code
 * then picks the next page or alert. The password entries show or hide strength and match warnings
 * as text changes and on focus or unfocus, and scroll the ScrollView to keep the warning or the
 * top in view. In debug builds, and through the icon tap action, extra buttons let a tester cycle
 * stored credentials and switch the service and auth endpoints, whose labels show the current
 * addresses.
 */
using ZalriNor.Constants;
using ZalriNor.Data;
using ZalriNor.Models.Other;
using ZalriNor.Services.Pelvomex;
using ZalriNor.Services.Pelvomex.QuickConnect;
using ZalriNor.Services.Login;
using ZalriNor.ViewModels;
using ZalriNor.Views.Core.Components;
using System;
using System.Collections.Generic;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace ZalriNor.Views.Core.Login
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SignUpPage : ContentPage
    {
        /// <summary>
        /// The BindingContext is re-read on every access and yields null if it is not a
        /// GenericTutorialPageViewModel. It is handed on to ConfirmAccountPage and SignInPage.
        /// </summary>
        private GenericTutorialPageViewModel ViewModel => BindingContext as GenericTutorialPageViewModel;
        private readonly ILoginHelper _loginHelper = DependencyService.Get<ILoginHelper>();

        /// <summary>
        /// Holds pairs with the email in Item1 and the password in Item2. DoDebugStuff sorts them
        /// and fills the first pair in, and SwitchCredentialButton_Tapped cycles through them.
        /// </summary>
        private readonly List<Tuple<string, string>> _credentialList = new List<Tuple<string, string>>();

        public SignUpPage(GenericTutorialPageViewModel viewModel)
        {
            // The view model is assigned before InitializeComponent so that bindings created while
            // the XAML loads already find it in place.
            BindingContext = viewModel;
            InitializeComponent();
            // Init is async void and is not awaited, so the constructor returns at Init's first
            // await and the endpoint labels are filled in later.
            Init();
        }

        private async void Init()
        {
            SignUpButton.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(SignUpButtonClicked) });
            ContactUsButton.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(ContactUsButtonClicked) });
            QuickConnectButton.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(QuickConnectButtonClicked) });

            // Both endpoint lookups are awaited in turn, so DoDebugStuff and the page log run only
            // after both labels are set.
            SwitchServiceEndpointLabel.Text = await PelvomexService.EndpointAddressProvider.GetEndPoint();
            SwitchAuthEndpointLabel.Text = await _loginHelper.GetEndpointAddress();

            DoDebugStuff();

            EventLogger.LogEvent(GetType().Name);
        }

        private void QuickConnectButtonClicked()
        {
            QuickConnectHelper quickConnect = new QuickConnectHelper();

            // This page's Navigation is passed so the helper can push pages onto the same stack.
            quickConnect.FindPatientAndSignIn(Navigation);
        }

        private void SignUpButtonClicked()
        {
            // The tap is logged before validation, so failed attempts are recorded too.
            EventLogger.LogEvent($"{GetType().Name} Signup Button");

            if (!InputsAreOk())
            {
                return;
            }

            ShowSpinner();

            // Focus is cleared from all three inputs before the request starts.
            EmailInput.Unfocus();
            PasswordInput1.Unfocus();
            PasswordInput2.Unfocus();

            // The values are captured before the asynchronous call, so the pages pushed later
            // receive exactly what was sent even if the fields change meanwhile.
            string email = EmailInput.Text;
            string pass = PasswordInput1.Text;

            ServiceBridge.CreateUserForApplication(email, pass, (serverResponse) =>
            {
                // The response callback posts its UI work to the main thread, because alerts,
                // navigation and the spinner all touch the UI.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    HideSpinner();

                    if (serverResponse.Code == 200)
                    {
                        // On 200 the same email and password are carried to the confirmation page.
                        Navigation.PushAsync(new ConfirmAccountPage(ViewModel, email, pass));
                    }
                    else if (serverResponse.Code == 401)
                    {
                        EventLogger.LogError($"{GetType().Name} {nameof(ServiceBridge)}.{nameof(ServiceBridge.CreateUserForApplication)} {serverResponse.Code}");
                        await DisplayAlert(null,  "Please try again", "OK");
                    }
                    else if (serverResponse.Code == 409)
                    {
                        // On 409, choosing "Sign-in" opens SignInPage prefilled with the entered
                        // credentials, and "Cancel" leaves this page as it is.
                        EventLogger.LogEvent(GetType().Name + " Singup Email Address Taken");

                        if(await DisplayAlert(null, "This email adress is already taken. Please try another one or try to sign in", "Sign-in", "Cancel"))
                        {
                            Navigation.PushAsync(new SignInPage(ViewModel, email, pass));
                        }
                    }
                    else
                    {
                        // Any code other than 200, 401 and 409 lands here, and the whole response
                        // is logged along with the code shown to the user.
                        EventLogger.LogError(GetType().Name + " Signup", serverResponse);
                        await DisplayAlert(null, $"Unknown error. Code: {serverResponse.Code}", "OK");
                    }
                });
            });
        }

        /// <summary>
        /// The checks run in a fixed order: email, password strength, password match, then
        /// agreement. The first failure logs an event, shows its one alert and returns false, so
        /// each tap reports at most one problem.
        /// </summary>
        public bool InputsAreOk()
        {
            if (!Validation.IsValidEmail(EmailInput.Text)) //empty or invalid email address
            {
                EventLogger.LogEvent(GetType().Name + " Invalid Email");

                DisplayAlert(null, "Please enter a valid email address", "OK");
                return false;
            }

            if (!Validation.IsValidPassForSignUp(PasswordInput1.Text, out PasswordNotStrongFlag flags))
            {
                EventLogger.LogEvent(GetType().Name + " Invalid Pass");

                DisplayAlert(null, "Password is not strong enough", "OK");
                return false;
            }

            // Equals compares the two passwords exactly, so "Abc1!" and "abc1!" count as not
            // matching.
            if (string.IsNullOrEmpty(PasswordInput2.Text) || !PasswordInput2.Text.Equals(PasswordInput1.Text))
            {
                EventLogger.LogEvent(GetType().Name + " Invalid Pass Do Not Match");

                DisplayAlert(null, "Passwords do not match", "OK");
                return false;
            }

            // Only an explicit false blocks sign-up; a null IsChecked passes this check.
            if (AgreeCheckbox.IsChecked != null && (bool) !AgreeCheckbox.IsChecked)
            {
                EventLogger.LogEvent(GetType().Name + " Not Agreed");

                DisplayAlert(null, "Please agree with the pelvomex Terms of Service and Privacy Policy", "OK");
                return false;
            }

            return true;
        }


        private async void ContactUsButtonClicked()
        {
            EventLogger.LogEvent(GetType().Name + " ContactUsButtonClicked");
            // Choosing "Cancel" returns before any launch is attempted.
            if (!await DisplayAlert(null, "This will open default e-mail app\nor you can contact us at info@company.example", "Open e-mail app", "Cancel")) return;

            try
            {
                Launcher.OpenAsync(new Uri($"mailto:info@company.example"));
            }
            catch (Exception e)
            {
                EventLogger.TrackError(GetType().Name + " ContactUsButtonClicked", e);
                DisplayAlert(null, "Cannot find appropriate application.", "OK");
            }
        }

        private void Icon_Tapped(object sender, EventArgs e)
        {
            // The action reveals the same three switch buttons that DoDebugStuff shows in debug
            // builds; their labels were already filled by Init.
            TapCounter.Tapped(sender, 5, () =>
            {
                SwitchCredentialButton.IsVisible = true;
                SwitchServiceEndpointButton.IsVisible = true;
                SwitchAuthEndpointButton.IsVisible = true;
            });
        }

        private async void TermsAndPrivacyTapped(object sender, EventArgs e)
        {
            // The result is the title of the chosen button, so "Cancel" or any other value falls
            // through to the default case and does nothing.
            string result = await DisplayActionSheet("Please select one to read", "Cancel", null, "Terms of Service", "Privacy Policy");

            switch (result)
            {
                case "Terms of Service":

                    EventLogger.LogEvent(GetType().Name + " Terms Of Service");

                    try
                    {
                        Launcher.OpenAsync(new Uri("https://company.example/terms-of-service/"));

                    }
                    catch (Exception exception)
                    {
                        EventLogger.TrackError(GetType().Name + " Terms of Service", exception);
                        DisplayAlert(null, "Cannot find appropriate application.", "OK");
                    }
                    
                    break;
                case "Privacy Policy":
                    
                    EventLogger.LogEvent(GetType().Name + " Privacy Policy");

                    try
                    {
                        Launcher.OpenAsync(new Uri("https://company.example/privacy-policy/"));

                    }
                    catch (Exception exception)
                    {
                        EventLogger.TrackError(GetType().Name + " Privacy Policy", exception);
                        DisplayAlert(null, "Cannot find appropriate application.", "OK");
                    }

                    break;

                default:
                    break;
            }
        }

        private void PasswordInput1_TextChanged(object sender, TextChangedEventArgs e)
        {
            // The strength warning is re-evaluated on every keystroke in the first password field.
            HandlePasswordNotStrongWarning(e.NewTextValue);
        }

        private void PasswordInput2_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Only the confirmation field's changes trigger the match check here, so editing the
            // first password alone does not refresh the match warning.
            HandlePasswordNotSameWarning(e.NewTextValue);
        }

        /// <summary>
        /// A new Command is built on every read of these properties; the sender is expected to be a
        /// PelvomexEntry.
        /// </summary>
        public Command PasswordInput1Focused =>
            new Command(sender => HandlePasswordNotStrongWarning((sender as PelvomexEntry).Text));

        public Command PasswordInput2Focused =>
            new Command(sender => HandlePasswordNotSameWarning((sender as PelvomexEntry).Text));

        /// <summary>
        /// Leaving the email field scrolls back to the top of the page.
        /// </summary>
        public Command EmailInputUnfocused => 
            new Command(() => ScrollView.ScrollToAsync(0.0, 0.0, true));

        public Command PasswordInput1Unfocused =>
            new Command(() =>
            {
                HidePasswordNotStrongWarning();
                ScrollView.ScrollToAsync(0.0, 0.0, true);
            });

        public Command PasswordInput2Unfocused =>
            new Command(() =>
            {
                HidePasswordNotSameWarning();
                ScrollView.ScrollToAsync(0.0, 0.0, true);
            });

        private void HandlePasswordNotSameWarning(string password)
        {
            // The warning shows when either field is empty or the two differ. For example, "pass1"
            // against "pass2" shows it, and equal non-empty values hide it.
            if (string.IsNullOrEmpty(password) || 
                string.IsNullOrEmpty(PasswordInput1.Text) || 
                !PasswordInput1.Text.Equals(password))
            {
                ShowPasswordNotSameWarning();
            }
            else
            {
                HidePasswordNotSameWarning();
            }
        }

        private void HandlePasswordNotStrongWarning(string password)
        {
            // The flags are only used when validation fails, to pick which rule icons to show.
            if (Validation.IsValidPassForSignUp(password, out PasswordNotStrongFlag flags))
            {
                HidePasswordNotStrongWarning();
            }
            else
            {
                ShowPasswordNotStrongWarning(flags);
            }
        }

        private void ShowPasswordNotStrongWarning(PasswordNotStrongFlag flags)
        {
            void showWarning(StackLayout view, bool show)
            {
                view.IsVisible = show;
            }

            // Each rule icon is set on or off from its own flag bit. For example, flags of
            // LENGTH|NUMBER show the length and number icons and hide the other three.
            showWarning(PasswordWarningIconLengthContainer, flags.HasFlag(PasswordNotStrongFlag.LENGTH));
            showWarning(PasswordWarningIconUpperCaseContainer, flags.HasFlag(PasswordNotStrongFlag.UPPER));
            showWarning(PasswordWarningIconLowerCaseContainer, flags.HasFlag(PasswordNotStrongFlag.LOWER));
            showWarning(PasswordWarningIconNumberContainer, flags.HasFlag(PasswordNotStrongFlag.NUMBER));
            showWarning(PasswordWarningIconSymbolContainer, flags.HasFlag(PasswordNotStrongFlag.SYMBOL));

            // Scrolling happens only on the hidden-to-visible transition, so typing while the
            // warning is already open does not re-scroll on every keystroke.
            bool wasHidden = !PasswordNotStrongContainer.IsVisible;
            PasswordNotStrongContainer.IsVisible = true;
            
            if (wasHidden)
            {
                Utils.DelayAction(() => //wait for resizing to occur (the password confirmation is shown, too)
                {
                    ScrollView.ScrollToAsync(PasswordNotStrongContainer, ScrollToPosition.Center, true);
                }, 50);
            }
        }

        private void ShowPasswordNotSameWarning()
        {
            // As with the strength warning, scrolling happens only when the container was hidden
            // before this call.
            bool wasHidden = !PasswordNotSameContainer.IsVisible;
            PasswordNotSameContainer.IsVisible = true;

            if (wasHidden)
            {
                Utils.DelayAction(() => //wait for resizing to occur (the password confirmation is shown, too)
                {
                    ScrollView.ScrollToAsync(PasswordNotSameContainer, ScrollToPosition.Center, true);
                }, 50);
            }
        }

        private void HidePasswordNotStrongWarning()
        {
            PasswordNotStrongContainer.IsVisible = false;
        }

        private void HidePasswordNotSameWarning()
        {
            PasswordNotSameContainer.IsVisible = false;
        }

        private void CloseButton_Clicked(object sender, System.EventArgs e)
        {
            // The page is closed by popping a modal from the application's main page navigation
            // rather than from this page's own Navigation.
            Application.Current.MainPage.Navigation.PopModalAsync();
        }
        
        private void SignInButton_Clicked(object sender, EventArgs e)
        {
            // Unlike the 409 path, this opens SignInPage without prefilled credentials.
            Navigation.PushAsync(new SignInPage(ViewModel));
        }

        private void AgreeCheckBoxContainer_Tapped(object sender, EventArgs e)
        {
            // A null state becomes checked; otherwise the current value is flipped.
            if (AgreeCheckbox.IsChecked == null)
            {
                AgreeCheckbox.IsChecked = true;
            }
            else
            {
                AgreeCheckbox.IsChecked = !(bool)AgreeCheckbox.IsChecked;
            }
        }

        #region Debug

        private void DoDebugStuff()
        {
            if (!Utils.DEBUG)
            {
                return;
            }

            // The pairs are sorted by email with ordinal comparison, so the prefilled pair and the
            // cycling order do not depend on culture.
            _credentialList.Sort((c1, c2) => string.Compare(c1.Item1, c2.Item1, StringComparison.Ordinal));

            if (_credentialList.Count > 0)
            {
                (string email, string pass) = _credentialList[0];
                // The same password goes into both password fields so the match check passes
                // without any typing.
                EmailInput.Text = email;
                PasswordInput1.Text = pass;
                PasswordInput2.Text = pass;
            }

            SwitchCredentialButton.IsVisible = true;
            SwitchServiceEndpointButton.IsVisible = true;
            SwitchAuthEndpointButton.IsVisible = true;
        }

        private void SwitchCredentialButton_Tapped(object sender, EventArgs e)
        {
            if (_credentialList.Count == 0)
            {
                return;
            }

            string currentEmail = EmailInput.Text;
            string currentPassword = PasswordInput1.Text;
            // The index of the pair matching the current fields is found and moved one step on,
            // wrapping with the modulo. With three pairs, a match at index 2 gives 3 % 3 = 0, and
            // no match gives -1 + 1 = 0; both pick the first pair.
            int index = _credentialList.IndexOf((c) => c.Item1 == currentEmail && c.Item2 == currentPassword) + 1;
            (string email, string pass) = _credentialList[index % _credentialList.Count];

            EmailInput.Text = email;
            PasswordInput1.Text = pass;
            PasswordInput2.Text = pass;
        }

        private async void SwitchServiceEndpointButton_Tapped(object sender, EventArgs e)
        {
            // The label shows whatever address Switch returns, so it always reflects the newly
            // chosen endpoint.
            SwitchServiceEndpointLabel.Text = await PelvomexService.EndpointAddressProvider.Switch();
        }

        private async void SwitchAuthEndpointButton_Tapped(object sender, EventArgs e)
        {
            SwitchAuthEndpointLabel.Text = await _loginHelper.SwitchEnvironment();
        }

        #endregion

        /// <summary>
        /// The spinner call is posted to the main thread so it can be made from any thread; the
        /// message defaults to null.
        /// </summary>
        private static void ShowSpinner(string message = null)
        {
            Device.BeginInvokeOnMainThread(() => {
                PelvomexActivitySpinnerPopUp.Show(message);
            });
        }

        private static void HideSpinner()
        {
            Device.BeginInvokeOnMainThread(PelvomexActivitySpinnerPopUp.Hide);
        }

        /// <summary>
        /// The OK alert is posted to the main thread, so this method can be called from background
        /// callbacks.
        /// </summary>
        private void DisplayMessage(string message)
        {
            Device.BeginInvokeOnMainThread(() => {
                DisplayAlert(null, message, "OK");
            });
        }
    }
}
