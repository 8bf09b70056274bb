/*
 * A Grid with no rows or columns, so the centred bold white title and the 24×24 icon pinned to its
 * start share one cell, with the icon drawn over the title. Title and LeftIconSource are bindable,
 * and their change callbacks copy each new value into the label or the image. A tap on the icon
 * raises LeftIconTapped.
 */
using System;
using Xamarin.Forms;

namespace ZalriNor.Views.Core.Components
{
    /// <summary>
    /// Navigation bar title with an optional tappable icon on its left.
    /// </summary>
    public class NavigationTitleView : Grid
    {
        /// <summary>
        /// The callback runs only when the value changes, so with the default null the label stays
        /// empty until a title is set.
        /// </summary>
        public static readonly BindableProperty TitleProperty =
            BindableProperty.Create(nameof(Title), typeof(string), typeof(NavigationTitleView), null,
                propertyChanged: (b, o, n) => ((NavigationTitleView)b).TitleLabel.Text = (string)n);

        public static readonly BindableProperty LeftIconSourceProperty =
            BindableProperty.Create(nameof(LeftIconSource), typeof(ImageSource), typeof(NavigationTitleView), null,
                propertyChanged: (b, o, n) => ((NavigationTitleView)b).LeftIcon.Source = (ImageSource)n);

        /// <summary>
        /// Field initialisers run before any constructor code, so the change callbacks above always
        /// find these controls in place.
        /// </summary>
        private readonly Label TitleLabel = new Label { TextColor = Color.White, FontAttributes = FontAttributes.Bold, HorizontalTextAlignment = TextAlignment.Center, VerticalTextAlignment = TextAlignment.Center };
        private readonly Image LeftIcon = new Image { WidthRequest = 24, HeightRequest = 24, HorizontalOptions = LayoutOptions.Start, VerticalOptions = LayoutOptions.Center };

        public event EventHandler LeftIconTapped;

        public NavigationTitleView()
        {
            // With no subscriber the tap does nothing.
            LeftIcon.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(() => LeftIconTapped?.Invoke(this, EventArgs.Empty)) });
            Children.Add(TitleLabel);
            Children.Add(LeftIcon);
        }

        public string Title
        {
            get => (string)GetValue(TitleProperty);
            set => SetValue(TitleProperty, value);
        }

        public ImageSource LeftIconSource
        {
            get => (ImageSource)GetValue(LeftIconSourceProperty);
            set => SetValue(LeftIconSourceProperty, value);
        }
    }
}
