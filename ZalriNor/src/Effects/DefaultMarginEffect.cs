/*
 * Links an attached DefaultMargins value to a routed platform effect: each change of Margins on a
 * View removes any DefaultMarginEffect already there and adds a new one, which the platform side
 * can read back with GetMargins.
 */
using System.Linq;
using Xamarin.Forms;

namespace ZalriNor.Effects
{
    public class DefaultMarginEffect : RoutingEffect
    {
        public static readonly BindableProperty MarginsProperty =
            BindableProperty.CreateAttached("Margins", typeof(DefaultMargins), typeof(DefaultMarginEffect),
                DefaultMargins.None,
                propertyChanged: onMarginsChanged);

        private static void onMarginsChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var view = bindable as View;
            if (view == null)
                return;

            var existing = view.Effects.FirstOrDefault(e => e is DefaultMarginEffect);
            if (existing != null)
                view.Effects.Remove(existing);

            // The as-cast is null only when newValue is not a boxed DefaultMargins, so any value,
            // None included, leads to an effect being added.
            var emptyMargin = newValue as DefaultMargins?;
            if (emptyMargin != null)
                view.Effects.Add(new DefaultMarginEffect());
        }

        public DefaultMarginEffect()
            : base("ZalriNor.Effects.DefaultMarginEffect")
        { }

        /// <summary>
        /// Setting Margins here runs onMarginsChanged, which adds its own new instance to the view;
        /// the object built by this constructor is not itself added.
        /// </summary>
        public DefaultMarginEffect(BindableObject view, DefaultMargins value)
            : this()
        {
            SetMargins(view, value);
        }

        public static DefaultMargins GetMargins(BindableObject view)
        {
            return (DefaultMargins)view.GetValue(MarginsProperty);
        }

        public static void SetMargins(BindableObject view, DefaultMargins value)
        {
            view.SetValue(MarginsProperty, value);
        }
    }
}
