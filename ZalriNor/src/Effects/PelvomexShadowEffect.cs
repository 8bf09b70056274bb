/*
 * Toggles a routed platform effect on a View with an attached bool: setting Enabled to true adds
 * one PelvomexShadowEffect to the view's Effects unless one is already there, and setting it to
 * false removes the first one found.
 */
using System.Linq;
using Xamarin.Forms;

namespace ZalriNor.Effects
{
    public class PelvomexShadowEffect : RoutingEffect
    {
        public static readonly BindableProperty EnabledProperty =
            BindableProperty.CreateAttached("Enabled", typeof(bool),
                typeof(PelvomexShadowEffect), false, propertyChanged: OnEnabledPropertyChanged);

        /// <summary>
        /// The name passed to base is the id that a platform project must export for this effect to
        /// resolve.
        /// </summary>
        public PelvomexShadowEffect()
            : base("ZalriNor.Effects.PelvomexShadowEffect")
        { }

        public static bool GetEnabled(BindableObject view)
        {
            return (bool)view.GetValue(EnabledProperty);
        }

        public static void SetEnabled(BindableObject view, bool value)
        {
            view.SetValue(EnabledProperty, value);
        }

        /// <summary>
        /// Reacts to Enabled; non-View targets are ignored.
        /// </summary>
        static void OnEnabledPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var view = bindable as View;
            if (view == null)
                return;

            var isEnabled = (bool)newValue;
            // The lookup makes repeated true or false values harmless: no duplicate is added, and
            // nothing is removed when the effect is absent.
            var shadowEffect = view.Effects.OfType<PelvomexShadowEffect>().FirstOrDefault();

            if (isEnabled && shadowEffect == null)
            {
                view.Effects.Add(new PelvomexShadowEffect());
            }
            if (!isEnabled && shadowEffect != null)
            {
                view.Effects.Remove(shadowEffect);
            }
        }
    }
}
