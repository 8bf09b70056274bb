using Xamarin.Forms;
using ZalriNor.Constants;

namespace ZalriNor.Views.Core.Components
{
    /// <summary>
    /// The blue "Next" bar at the foot of a selection page.
    /// </summary>
    public class NextButton : ContentView
    {
        public NextButton()
        {
            Padding = 16;
            BackgroundColor = UI.PelvomexBlue;
            Content = new Label { Text = "Next", TextColor = Color.White, HorizontalOptions = LayoutOptions.Center };
        }
    }
}
