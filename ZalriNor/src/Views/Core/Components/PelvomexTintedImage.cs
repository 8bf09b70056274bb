/*
 * CachedImage plus one bindable TintColor property, Transparent by default, stored through
 * GetValue and SetValue so it can be bound or styled.
 */
using FFImageLoading.Forms;
using Xamarin.Forms;

namespace ZalriNor.Views.Core.Components
{
    /// <summary>
    /// Cached image drawn in a single colour (TintColor).
    /// </summary>
    public class PelvomexTintedImage : CachedImage
    {
        public static readonly BindableProperty TintColorProperty =
            BindableProperty.Create(nameof(TintColor), typeof(Color), typeof(PelvomexTintedImage), Color.Transparent);

        public Color TintColor
        {
            get => (Color)GetValue(TintColorProperty);
            set => SetValue(TintColorProperty, value);
        }
    }
}
