/*
 * Returns the app's main page as a FlyoutPage, or null if it is another type or cannot be read.
 */
using Xamarin.Forms;

namespace ZalriNor.Helpers
{
    public static class FlyoutPageHelper
    {
        public static FlyoutPage GetFlyoutPage()
        {
            try
            {
                return Application.Current.MainPage as FlyoutPage;
            }
            catch { }
            return null;
        }
    }
}
