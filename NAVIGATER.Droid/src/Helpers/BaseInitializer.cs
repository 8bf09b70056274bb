using Android.App;
using Android.OS;

namespace ZalriNor.Droid.Helpers
{
    /// <summary>
    /// Initialises the plug-ins the app uses on Android; MainActivity calls it before Forms.Init.
    /// </summary>
    public static class BaseInitializer
    {
        public static void Initialize(Activity activity, Bundle bundle)
        {
            Xamarin.Essentials.Platform.Init(activity, bundle);
            Rg.Plugins.Popup.Popup.Init(activity);
        }
    }
}
