/*
 * Drives a sign-in screen: it checks the typed e-mail and password, clears cached tokens, then
 * logs in on a background task and hands the token to a pull helper that loads either a user or a
 * provider. Both constructors set the view model before building the controls and then call Init,
 * which wires the tap handlers, shows the current endpoints and, in debug builds, fills test
 * credentials and reveals the switch buttons. Work that runs off the UI thread reaches the screen
 * only through the spinner and message helpers, which marshal onto the main thread. Hidden buttons
 * for switching endpoints appear after five taps on the icon.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pelvomex.Shared.Enums;
using ZalriNor.Constants;
using ZalriNor.Data;
using ZalriNor.Helpers;
using ZalriNor.Models.Other;
using ZalriNor.Services.Pelvomex;
using ZalriNor.Services.Pelvomex.QuickConnect;
using ZalriNor.Services.Login;
using ZalriNor.ViewModels;
using ZalriNor.Views.Core.Components;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace ZalriNor.Views.Core.Login
{
    public partial class SignInPage
    {
        /// <summary>
        /// Both helpers are resolved through the DependencyService when the page is created, so a
        /// platform must have registered them before this page is built.
        /// </summary>
        private readonly ILoginHelper _loginHelper = DependencyService.Get<ILoginHelper>();
        private readonly IPullUserHelper _pullUserHelper = DependencyService.Get<IPullUserHelper>();
        /// <summary>
        /// Email and password pairs, sorted by email in debug builds and cycled by the credential
        /// switch button.
        /// </summary>
        private readonly List<Tuple<string, string>> _credentialList = new List<Tuple<string, string>>();
        /// <summary>
        /// Set only by the constructor that takes credentials, and passed on to the pull helper in
        /// the load object.
        /// </summary>
        private readonly bool _isComingFromSignUp;
        private GenericTutorialPageViewModel ViewModel => BindingContext as GenericTutorialPageViewModel;

        /// <summary>
        /// The binding context is set before InitializeComponent so that bindings see the view
        /// model as the controls are created.
        /// </summary>
        public SignInPage(GenericTutorialPageViewModel viewModel)
        {
            BindingContext = viewModel;
            
            InitializeComponent();
            Init();
        }

        /// <summary>
        /// The fields are filled after InitializeComponent because the entries do not exist before
        /// it; the login then starts at once, while Init's endpoint lookups may still be awaiting.
        /// </summary>
        public SignInPage(GenericTutorialPageViewModel viewModel, string email, string pass)
        {
            BindingContext = viewModel;
            
            InitializeComponent();
            _isComingFromSignUp = true;
            EmailInput.Text = email;
            PasswordInput.Text = pass;
            Init();
            LogInButtonClicked();
        }

        /// <summary>
        /// Async void: tap handlers are attached synchronously, but the endpoint labels fill in
        /// later, after their awaits complete.
        /// </summary>
        private async void Init()
        {
            LoginButton.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(LogInButtonClicked) });
            ForgotPassButton.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(ForgotPassButtonClicked) });
            ContactUsButton.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(ContactUsButtonClicked) });
            QuickConnectButton.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(QuickConnectButtonClicked) });
            SwitchServiceEndpointLabel.Text = await PelvomexService.EndpointAddressProvider.GetEndPoint();
            SwitchAuthEndpointLabel.Text = await _loginHelper.GetEndpointAddress();
            
            DoDebugStuff();

            EventLogger.LogEvent(GetType().Name);
        }

        private void QuickConnectButtonClicked()
        {
            var quickConnect = new QuickConnectHelper();
            quickConnect.FindPatientAndSignIn(Navigation);
        }

        /// <summary>
        /// An invalid input shows one message and stops here, so no tokens are cleared and no
        /// spinner is shown.
        /// </summary>
        private void LogInButtonClicked()
        {
            EventLogger.LogEvent($"{GetType().Name} Login Button");
            
            if (!InputsAreOk())
                return;
            
            EmailInput.Unfocus();
            PasswordInput.Unfocus();

            // Both token caches are cleared before each attempt, so the login starts with no
            // application or user token left from an earlier session.
            ApplicationTokenService.Reset();
            UserTokenService.Reset();
                
            StartLoginThread(EmailInput.Text, PasswordInput.Text);
        }

        private void StartLoginThread(string email, string pass)
        {
            ShowSpinner();
            // The login runs on a new task, so this method returns right away; UI work inside it
            // goes through the helpers, which post to the main thread.
            Utils.RunOnNewTask(async () =>
            {
                var result = await _loginHelper.Login(email, pass);
                
                if (result.Error == null)
                {
                    var loadObj = new LoginHelperLoad
                    {
                        HideSpinner = HideSpinner,
                        ShowSpinner = ShowSpinner,
                        DisplayMessage = DisplayMessage,
                        IsComingFromSignUp = _isComingFromSignUp,
                        Navigation = Navigation,
                        ViewModel = ViewModel
                    };

                    // A token carrying a claim named role with value Provider goes to PullProvider
                    // without the email; any other token goes to PullUser.
                    if (!ApplicationHelpers.GetClaims(result.Result).Any(c => c.Name == "role" && c.Value == "Provider"))
                        _pullUserHelper.PullUser(loadObj, email, pass, result.Result);
                    else
                        _pullUserHelper.PullProvider(loadObj, pass, result.Result);
                }
                else
                {
                    // On success the spinner is not hidden here; the hide callback travels in the
                    // load object. On failure it is hidden after the switch, so an error value
                    // with no case hides it without a message.
                    switch (result.Error)
                    {
                        case GetUserTokenErrors.Unspecified:
                            EventLogger.LogError($"{GetType().Name} {GetUserTokenErrors.Unspecified}");
                            DisplayMessage("An unknown error occurred.");
                            break;
                        case GetUserTokenErrors.InvalidCredentials:
                            EventLogger.LogError($"{GetType().Name} {GetUserTokenErrors.InvalidCredentials}");
                            DisplayMessage("Incorrect e-mail address or password");
                            break;
                        case GetUserTokenErrors.EmailNotValidated:
                            EventLogger.LogError($"{GetType().Name} Need To Confirm Email Address");
                            // An unconfirmed email is not shown as an error; the page pushes the
                            // confirmation screen with the same credentials, posted to the main
                            // thread because this runs on a background task.
                            Device.BeginInvokeOnMainThread(() =>
                                Navigation.PushAsync(new ConfirmAccountPage(ViewModel, email, pass)));
                            break;
                    }

                    HideSpinner();
                }
            });
        }
        
        private void ForgotPassButtonClicked()
        {
            EventLogger.LogEvent($"{GetType().Name} Forgot Pass Button");
            // Only the email is checked here, since a reset needs no password.
            if (!IsEmailInputOk())
                return;

            ShowSpinner();
            ServiceBridge.ResetPassword(EmailInput.Text,
                serverResponse =>
                {
                    // The response callback is posted to the main thread before it touches the
                    // page.
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        // Only code 200 counts as success; any other code is logged and shown to
                        // the user.
                        if (serverResponse.Code == 200)
                        {
                            EventLogger.LogEvent($"{GetType().Name} Forgot Pass Successful");
                            DisplayMessage("An e-mail is sent to you with password reset instructions");
                        }
                        else
                        {
                            EventLogger.LogError($"{GetType().Name} Forgot Password", serverResponse);
                            DisplayMessage("Unknown error. Code: " + serverResponse.Code);
                        }
                        HideSpinner();
                    });
                });
        }

        private bool InputsAreOk()
        {
            // The email is checked first, so a bad email and a bad password together show only the
            // email message.
            if (!IsEmailInputOk())
                return false;

            if (!Validation.IsValidPassForLogin(PasswordInput.Text))
            {
                EventLogger.LogError($"{GetType().Name} Invalid Pass");
                DisplayMessage("Password should be at least 5 characters");
                return false;
            }
            
            return true;
        }

        private bool IsEmailInputOk()
        {
            if (!Validation.IsValidEmail(EmailInput.Text))
            {
                EventLogger.LogError($"{GetType().Name} Invalid Email");
                DisplayMessage("Please enter a valid email address");
                return false;
            }
            
            return true;
        }

        private async void ContactUsButtonClicked()
        {
            EventLogger.LogEvent($"{GetType().Name} ContactUsButtonClicked");
            
            // Returns without opening anything when the user picks Cancel.
            if (!await DisplayAlert(null, "This will open default e-mail app\nor you can contact us at info@company.example",
                "Open e-mail app", "Cancel"))
                return;

            try
            {
                Launcher.OpenAsync(new Uri("mailto:info@company.example"));
            }
            catch (Exception e)
            {
                EventLogger.TrackError($"{GetType().Name} ContactUsButtonClicked", e);
                DisplayMessage("Cannot find appropriate application.");
            }
        }

        private void Icon_Tapped(object sender, EventArgs e)
        {
            // Five taps reveal the switch buttons: the auth endpoint button always, the credential
            // button only in debug builds and the service endpoint button only for that app id.
            TapCounter.Tapped(sender, numOfTaps: 5, () =>
            {
                if (Utils.DEBUG)
                    SwitchCredentialButton.IsVisible = true;
                if (Utils.AppId == PelvomexAppId.INFOVIZFORHEALTH)
                    SwitchServiceEndpointButton.IsVisible = true;
                SwitchAuthEndpointButton.IsVisible = true;
            });
        }

        private void SwitchCredentialButton_Tapped(object sender, EventArgs e)
        {
            // An empty list returns early, which also keeps the modulo below from dividing by
            // zero.
            if (_credentialList.Count == 0) return;
            var currentEmail = EmailInput.Text;
            var currentPassword = PasswordInput.Text;
            // The match needs both email and password; with no match the lookup gives -1, so
            // adding one starts at the first pair. With three pairs and the third showing, 3 % 3
            // selects the first again.
            var index = _credentialList.IndexOf(c => c.Item1 == currentEmail && c.Item2 == currentPassword) + 1;
            var (email, pass) = _credentialList[index % _credentialList.Count];
            EmailInput.Text = email;
            PasswordInput.Text = pass;
        }

        private async void SwitchServiceEndpointButton_Tapped(object sender, EventArgs e)
        {
            // Each tap switches the endpoint and shows the address the provider returns.
            SwitchServiceEndpointLabel.Text = await PelvomexService.EndpointAddressProvider.Switch();
        }

        private async void SwitchAuthEndpointButton_Tapped(object sender, EventArgs e)
        {
            SwitchAuthEndpointLabel.Text = await _loginHelper.SwitchEnvironment();
        }

        private void CloseButton_Clicked(object sender, EventArgs e)
        {
            // Pops from the application's main page navigation rather than this page's own
            // navigation stack.
            Application.Current.MainPage.Navigation.PopModalAsync();
        }

        private void SignUpButton_Clicked(object sender, EventArgs e)
        {
            Navigation.PushAsync(new SignUpPage(ViewModel));
        }

        /// <summary>
        /// Each read of this property creates a new command, which scrolls the view back to the
        /// top.
        /// </summary>
        public Command EntryUnfocused => new Command(() =>
        {
            ScrollView.ScrollToAsync(0, 0, true);
        });

        private void DoDebugStuff()
        {
            // In release builds this does nothing, leaving the fields empty and the switch buttons
            // hidden.
            if (!Utils.DEBUG) return;
            
            // Sorting by email with an ordinal compare fixes the order, so the first pair is
            // filled in and the switch button cycles in the same sequence.
            _credentialList.Sort((c1, c2) => string.Compare(c1.Item1, c2.Item1, StringComparison.Ordinal));
            if (_credentialList.Count != 0)
            {
                var (email, pass) = _credentialList[0];
                EmailInput.Text = email;
                PasswordInput.Text = pass;
            }
            
            SwitchCredentialButton.IsVisible = true;
            if (Utils.AppId == PelvomexAppId.INFOVIZFORHEALTH)
                SwitchServiceEndpointButton.IsVisible = true;
            SwitchAuthEndpointButton.IsVisible = true;
        }

        // Helpers
        private static void ShowSpinner(string message = null)
        {
            // Any message passed in is ignored; the popup is always shown with null.
            Device.BeginInvokeOnMainThread(() => PelvomexActivitySpinnerPopUp.Show(null));
        }
        
        private static void HideSpinner()
        {
            Device.BeginInvokeOnMainThread(PelvomexActivitySpinnerPopUp.Hide);
        }
        
        private void DisplayMessage(string message)
        {
            Device.BeginInvokeOnMainThread(() =>
                DisplayAlert(null, message, "OK"));
        }
    }
}
