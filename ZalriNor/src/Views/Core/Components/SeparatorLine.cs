/*
 * A one-unit-high rule filling its row's width, inset 8 units each side, in the light separator
 * color.
 */
using ZalriNor.Constants;
using Xamarin.Forms;

namespace ZalriNor.Views.Core.Components
{
    public class SeparatorLine : ContentView
    {
        public SeparatorLine()
        {
            HeightRequest = 1;
            HorizontalOptions = LayoutOptions.Fill;
            Margin = new Thickness(8, 0);
            BackgroundColor = UI.SeparatorColorLight;
        }
    }
}
