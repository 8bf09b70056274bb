/*
 * Base settings page with its own BaseSettingsPageViewModel. An app-wide REFRESH_SPECIAL_CONTROLS
 * message shows the debug controls when Utils.DEBUG is set or for super users.
 */
using ZalriNor.Data;
using ZalriNor.ViewModels;
using Xamarin.Forms;

namespace ZalriNor.Views.Core
{
    public abstract class BaseSettingsPage : BasePelvomexPage
    {
        // Protected variables
        protected BaseSettingsPageViewModel ViewModel => BindingContext as BaseSettingsPageViewModel;

        // Constructor
        public BaseSettingsPage()
        {
            BindingContext = new BaseSettingsPageViewModel(Navigation);
            // Unsubscribing first keeps only the newest settings page's handler.
            MessagingCenter.Unsubscribe<object>(Application.Current, "REFRESH_SPECIAL_CONTROLS");
            MessagingCenter.Subscribe<object>(Application.Current, "REFRESH_SPECIAL_CONTROLS", _ => RefreshSpecialControls());
        }

        // Methods
        protected virtual void RefreshSpecialControls()
        {
            ViewModel.IsDebugControlsVisible = Utils.DEBUG || FunctionManager.SUPER_USER.UserHasThis();
        }
    }
}
