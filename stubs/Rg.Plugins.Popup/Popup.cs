// Stand-in for Rg.Plugins.Popup: the platform back button goes to the top popup first.
using System.Linq;
using Rg.Plugins.Popup.Services;

namespace Rg.Plugins.Popup
{
    public static class Popup
    {
        public static void Init(Android.Content.Context context) { }

        public static bool SendBackPressed()
        {
            var top = PopupNavigation.Instance.PopupStack.LastOrDefault();
            if (top == null)
                return false;
            if (!top.SendBackButtonPressed())
                PopupNavigation.Instance.PopAsync();
            return true;
        }
    }
}
