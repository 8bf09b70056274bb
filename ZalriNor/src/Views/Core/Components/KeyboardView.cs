/*
 * Empty Grid subclass; its constructor adds no children or settings.
 */
using Xamarin.Forms;

namespace ZalriNor.Views.Core.Components {
    public class KeyboardView : Grid {
        public KeyboardView() {
        }
    }
}
