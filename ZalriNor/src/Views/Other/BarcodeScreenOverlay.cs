/*
 * Builds a full-screen, single-cell overlay for a barcode scanner view. It draws a thin,
 * semi-transparent red line across the vertical centre and a white CLOSE label. Both children
 * share cell 0,0, so the label, added last, draws above the line. On iOS a top padding of 20 units
 * pushes the content down.
 */
using Xamarin.Forms;

namespace ZalriNor.Views.Other
{
    public class BarcodeScreenOverlay : Grid
    {
        public BarcodeScreenOverlay ()
        {
            // Bindings set on the grid or its children resolve against this overlay itself.
            BindingContext = this;

            if (Device.RuntimePlatform == "iOS")
            {
                Padding = new Thickness(0.0, 20.0, 0.0, 0.0);
            }

            VerticalOptions = LayoutOptions.FillAndExpand;
            HorizontalOptions = LayoutOptions.FillAndExpand;

            RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            Children.Add(new BoxView
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HeightRequest = 3.0,
                BackgroundColor = Color.Red,
                Opacity = 0.6
            }, 0, 0);

            // The ContentView keeps the default Fill layout, so it covers the whole cell and a tap
            // anywhere on the overlay pops the topmost modal page of Application.Current.MainPage.
            Children.Add(new ContentView
            {
                Padding = new Thickness(16.0),
                Margin = new Thickness(16.0),
                Content = new Label
                {
                    Text = "CLOSE",
                    FontSize = 17.0,
                    FontAttributes = FontAttributes.Bold,
                    TextColor = Color.White
                },
                GestureRecognizers =
            {
                new TapGestureRecognizer
                {
                    Command = new Command(()=>Application.Current.MainPage.Navigation.PopModalAsync())
                }
            }
            });
        }
    }
}
