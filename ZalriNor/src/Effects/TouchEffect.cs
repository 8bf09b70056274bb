using Xamarin.Forms;

namespace ZalriNor.Effects
{
    public enum TouchActionType
    {
        Pressed,
        Moved,
        Released,
        Cancelled
    }

    public class TouchActionEventArgs : System.EventArgs
    {
        public TouchActionEventArgs(long id, TouchActionType type, Point location, bool isInContact)
        {
            Id = id;
            Type = type;
            Location = location;
            IsInContact = isInContact;
        }

        /// <summary>
        /// Identifies one finger (or the mouse) from press to release.
        /// </summary>
        public long Id { get; }
        public TouchActionType Type { get; }
        public Point Location { get; }
        public bool IsInContact { get; }
    }

    public delegate void TouchActionEventHandler(object sender, TouchActionEventArgs args);

    /// <summary>
    /// Reports the touches on the view it is attached to through TouchAction; with Capture the
    /// view keeps a touch that moves outside it.
    /// </summary>
    public class TouchEffect : RoutingEffect
    {
        public event TouchActionEventHandler TouchAction;

        public TouchEffect() : base("ZalriNor.Effects.TouchEffect")
        { }

        public bool Capture { set; get; }

        public void OnTouchAction(Element element, TouchActionEventArgs args)
        {
            TouchAction?.Invoke(element, args);
        }
    }
}
