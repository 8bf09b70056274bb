/*
 * Links an attached DefaultPaddings value to a routed platform effect: each change of Paddings on
 * a Layout removes any DefaultPaddingEffect already there and adds a new one, and targets that are
 * not a Layout are ignored.
 */
using System.Linq;
using Xamarin.Forms;

namespace ZalriNor.Effects
{
    public class DefaultPaddingEffect : RoutingEffect
    {
        public static readonly BindableProperty PaddingsProperty =
            BindableProperty.CreateAttached("Paddings", typeof(DefaultPaddings), typeof(DefaultPaddingEffect),
                DefaultPaddings.None,
                propertyChanged: onPaddingsChanged);

        private static void onPaddingsChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var view = bindable as Layout;
            if (view == null)
                return;

            var existing = view.Effects.FirstOrDefault(e => e is DefaultPaddingEffect);
            if (existing != null)
                view.Effects.Remove(existing);

            // The as-cast is null only when newValue is not a boxed DefaultPaddings, so any value,
            // None included, leads to an effect being added.
            var paddings = newValue as DefaultPaddings?;
            if (paddings != null)
                view.Effects.Add(new DefaultPaddingEffect());
        }

        public DefaultPaddingEffect()
            : base("ZalriNor.Effects.DefaultPaddingEffect")
        { }

        /// <summary>
        /// Setting Paddings here runs onPaddingsChanged, which adds its own new instance to the
        /// layout; the object built by this constructor is not itself added.
        /// </summary>
        public DefaultPaddingEffect(BindableObject view, DefaultPaddings value)
            : this()
        {
            SetPaddings(view, value);
        }

        public static DefaultPaddings GetPaddings(BindableObject view)
        {
            return (DefaultPaddings)view.GetValue(PaddingsProperty);
        }

        public static void SetPaddings(BindableObject view, DefaultPaddings value)
        {
            view.SetValue(PaddingsProperty, value);
        }
    }
}
