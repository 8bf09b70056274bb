/*
 * Scroll view subclass that adds no behavior; its constructor is empty.
 */
using Xamarin.Forms;

namespace ZalriNor.Views.Core.Components
{
    public class PelvomexScrollView : ScrollView
    {
        public PelvomexScrollView()
        {
        }
    }
}
