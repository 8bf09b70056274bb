// Stand-in for Syncfusion.SfRangeSlider.XForms: a plain Forms view holding the value.
using System;
using Xamarin.Forms;

namespace Syncfusion.SfRangeSlider.XForms
{
    public class DragThumbEventArgs : EventArgs { }

    public class ValueEventArgs : EventArgs { }

    /// <summary>
    /// Draws nothing; none of its events is raised.
    /// </summary>
    public class SfRangeSlider : View
    {
        public event EventHandler<DragThumbEventArgs> ThumbTouchDown;
        public event EventHandler<DragThumbEventArgs> ThumbTouchUp;
        public event EventHandler<ValueEventArgs> ValueChanging;

        public double Value { get; set; }
    }
}
