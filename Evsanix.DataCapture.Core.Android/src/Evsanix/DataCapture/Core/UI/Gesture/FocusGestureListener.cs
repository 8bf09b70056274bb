/*
 * Forwards focus-gesture callbacks from a Java peer object to a .NET event. The constructor
 * creates the Java instance through JNI and keeps a sender. Each OnFocusGesture call wraps the
 * gesture and point in FocusGestureEventArgs and raises Handler with that sender.
 */
using Android.Runtime;
using System;
using Evsanix.DataCapture.Core.Common.Geometry;

namespace Evsanix.DataCapture.Core.UI.Gesture
{
  [Register("mono/com/evsanix/datacapture/core/ui/gesture/FocusGestureListenerImplementor")]
  internal sealed class IFocusGestureListenerImplementor : Java.Lang.Object, IFocusGestureListener
  {
    private object sender;

    public EventHandler<FocusGestureEventArgs> Handler;

    public IFocusGestureListenerImplementor(object sender)
      : base(JNIEnv.StartCreateInstance("mono/com/evsanix/datacapture/core/ui/gesture/FocusGestureListenerImplementor", "()V", Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef)
    {
      // This finishes the Java construction started in the base call, using the Handle that call
      // produced, so it must come after it.
      JNIEnv.FinishCreateInstance(Handle, "()V", Array.Empty<JValue>());
      this.sender = sender;
    }

    public void OnFocusGesture(IFocusGesture focusGesture, PointWithUnit point)
    {
      // When no handler is attached, the callback is silently dropped.
      Handler?.Invoke(sender, new FocusGestureEventArgs(focusGesture, point));
    }

    /// <summary>
    /// Reports true when no handler is attached.
    /// </summary>
    internal static bool __IsEmpty(IFocusGestureListenerImplementor value)
    {
      return value.Handler == null;
    }
  }
}
