using Xamarin.Forms;
using ZalriNor.Droid.Helpers;
using ZalriNor.Interfaces;

[assembly: Dependency(typeof(KeyboardHelper))]
namespace ZalriNor.Droid.Helpers
{
    /// <summary>
    /// Hides the soft keyboard; the headless device has none on screen, so there is nothing to hide.
    /// </summary>
    public class KeyboardHelper : IKeyboardHelper
    {
        public void HideKeyboard()
        {
        }
    }
}
