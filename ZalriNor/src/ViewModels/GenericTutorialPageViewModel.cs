/*
 * Drives a tutorial page that offers sign-up and sign-in. It exposes button visibility flags, a
 * top icon with its height, and commands that open SignUpPage or SignInPage modally with this view
 * model passed in. By default, completing sign-up reuses the sign-in callback, which starts the
 * login process through App.InitiateLoginProcess(false). Subclasses can override either callback.
 */
using ZalriNor.Constants;
using static ZalriNor.Data.Utils;
using ZalriNor.Helpers;
using ZalriNor.Images;
using ZalriNor.Views.Core;
using ZalriNor.Views.Core.Login;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ZalriNor.ViewModels
{
    public class GenericTutorialPageViewModel : ObservableObject
    {
        /// <summary>
        /// These visibility flags are plain auto-properties that raise no change notification, so
        /// values set after the page has bound are not shown.
        /// </summary>
        public bool IsSignUpButtonVisible { get; set; } = true;
        public bool IsQuickConnectButtonVisible { get; set; }
        public bool IsCancelButtonVisible { get; set; } = true;
        
        public ImageSource TopIconSource
        {
            get => _topIconSource;
            set => SetProperty(ref _topIconSource, value);
        }
        private ImageSource _topIconSource = ImageReferences.powered_by_pelvomex;

        public double TopIconHeight
        {
            get => _topIconHeight;
            set => SetProperty(ref _topIconHeight, value);
        }
        private double _topIconHeight = 30;

        public virtual Command SignInCompletedCallback => new Command(_ =>
        {
            App.InitiateLoginProcess(false);
        });
        
        /// <summary>
        /// Because this forwards to SignInCompletedCallback, overriding only the sign-in callback
        /// changes the sign-up behaviour as well.
        /// </summary>
        public virtual Command SignUpCompletedCallback => SignInCompletedCallback;

        public Command SignUpButtonCommand => new Command(() =>
        {
            // Pushes onto the app's main page navigation, not a stored INavigation, because this
            // class is not a BasePelvomexViewModel.
            Xamarin.Forms.Application.Current.MainPage.Navigation.PushModalAsync(new PelvomexNavigationPage(new SignUpPage(this)));
        });

        public Command SignInButtonCommand => new Command(() =>
        {
            Xamarin.Forms.Application.Current.MainPage.Navigation.PushModalAsync(new PelvomexNavigationPage(new SignInPage(this)));
        });
    }
}
