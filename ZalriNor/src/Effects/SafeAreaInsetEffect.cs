/*
 * Attaches a new SafeAreaInsetEffect to a view whenever its attached Insets value changes to Top
 * or Bottom, and none when it changes to None.
 */
using System.Linq;
using Xamarin.Forms;

namespace ZalriNor.Effects
{
    public enum SafeAreaInsets
    {
        None,
        Top,
        Bottom
    }

    /// <summary>
    /// Attached Insets property: the view is padded by the device's safe area on that side.
    /// </summary>
    public class SafeAreaInsetEffect : RoutingEffect
    {
        public static readonly BindableProperty InsetsProperty = BindableProperty.CreateAttached("Insets", typeof(SafeAreaInsets),
            typeof(SafeAreaInsetEffect), SafeAreaInsets.None, propertyChanged: OnInsetsChanged);

        /// <summary>
        /// This name is resolved against the platform's registered effect.
        /// </summary>
        public SafeAreaInsetEffect() : base("ZalriNor.Effects.SafeAreaInsetEffect")
        { }

        public static SafeAreaInsets GetInsets(BindableObject view)
        {
            return (SafeAreaInsets)view.GetValue(InsetsProperty);
        }

        public static void SetInsets(BindableObject view, SafeAreaInsets value)
        {
            view.SetValue(InsetsProperty, value);
        }

        static void OnInsetsChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (!(bindable is View view))
                return;

            // Any existing instance is removed first, so a change from Top to Bottom swaps in a
            // new effect rather than keeping the old one. The callback fires only when the value
            // actually changes.
            var effect = view.Effects.OfType<SafeAreaInsetEffect>().FirstOrDefault();
            if (effect != null)
                view.Effects.Remove(effect);
            if ((SafeAreaInsets)newValue != SafeAreaInsets.None)
                view.Effects.Add(new SafeAreaInsetEffect());
        }
    }
}
