/*
 * Navigation page whose bar shows white text on UI.PelvomexBlue.
 */
using ZalriNor.Constants;
using Xamarin.Forms;

namespace ZalriNor.Views.Core
{
    public class PelvomexNavigationPage : NavigationPage {
        public PelvomexNavigationPage(Page root) : base(root)
        {
            BarTextColor = global::Xamarin.Forms.Color.White;
            BarBackgroundColor = UI.PelvomexBlue;
        }
    }
}
