/*
 * Keeps at most one RoundedCornersEffect in a view's Effects list, driven by the attached Enabled
 * bool through its property-changed callback.
 */
using System.Linq;
using Xamarin.Forms;

namespace ZalriNor.Effects
{
    /// <summary>
    /// Attached Enabled property adds or removes this effect on the view; platforms round its
    /// corners.
    /// </summary>
    public class RoundedCornersEffect : RoutingEffect
    {
        public static readonly BindableProperty EnabledProperty = BindableProperty.CreateAttached("Enabled", typeof(bool),
            typeof(RoundedCornersEffect), false, propertyChanged: OnEnabledPropertyChanged);

        /// <summary>
        /// The platform side's registered effect must match this name for the RoutingEffect to
        /// resolve.
        /// </summary>
        public RoundedCornersEffect() : base("ZalriNor.Effects.RoundedCornersEffect")
        { }

        /// <summary>
        /// Setting Enabled here makes the callback add a separate new instance to the view; the
        /// object being built is not itself added.
        /// </summary>
        public RoundedCornersEffect(BindableObject view, bool value = true) : this()
        {
            SetEnabled(view, value);
        }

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
            // Only Views have Effects; any other bindable keeps the value but gets no effect.
            if (!(bindable is View view))
                return;

            var effect = view.Effects.OfType<RoundedCornersEffect>().FirstOrDefault();
            if ((bool)newValue && effect == null)
                view.Effects.Add(new RoundedCornersEffect());
            if (!(bool)newValue && effect != null)
                view.Effects.Remove(effect);
        }
    }
}
