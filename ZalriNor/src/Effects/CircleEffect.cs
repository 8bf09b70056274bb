/*
 * Adds or removes a routed platform effect through an attached bool property: setting Enabled to
 * true on a View puts one CircleEffect in its Effects list, setting it to false takes out the
 * first one found, and targets that are not a View are ignored.
 */
using System.Linq;

using Xamarin.Forms;

namespace ZalriNor.Effects
{
    public class CircleEffect : RoutingEffect
    {
        public static readonly BindableProperty EnabledProperty = BindableProperty.CreateAttached("Enabled", typeof(bool),
            typeof(CircleEffect), false, propertyChanged: OnEnabledPropertyChanged);

        public CircleEffect() : base("ZalriNor.Effects.CircleEffect")
        { }

        public static bool GetEnabled(BindableObject view)
        {
            return (bool)view.GetValue(EnabledProperty);
        }

        public static void SetEnabled(BindableObject view, bool value)
        {
            view.SetValue(EnabledProperty, value);
        }

        static void OnEnabledPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var view = bindable as View;
            if (view == null)
                return;

            var isEnabled = (bool)newValue;
            // Looking up an existing instance stops enabling from adding a second copy, and lets
            // disabling do nothing when none is present.
            var circleEffect = view.Effects.OfType<CircleEffect>().FirstOrDefault();

            if (isEnabled && circleEffect == null)
            {
                view.Effects.Add(new CircleEffect());
            }

            if (!isEnabled && circleEffect != null)
            {
                view.Effects.Remove(circleEffect);
            }
        }
    }
}
