/*
 * Carries the UI callbacks, navigation stack, view model and entry-route flags that the
 * user-pulling helper needs to show progress, report errors and finish login.
 */
using System;
using Pelvomex.Shared.Enums;
using ZalriNor.ViewModels;
using Xamarin.Forms;

namespace ZalriNor.Services.Login
{
	public class LoginHelperLoad
    {
        public Action<string> ShowSpinner;
        public Action HideSpinner;
        public Action<string> DisplayMessage;
        public INavigation Navigation;
        public GenericTutorialPageViewModel ViewModel;

        public bool IsComingFromSignUp;
        public bool IsComingFromQuickConnect;
    }
}
