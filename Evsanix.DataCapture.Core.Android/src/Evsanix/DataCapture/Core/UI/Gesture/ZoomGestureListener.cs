/*
 * Turns Java zoom-gesture callbacks into two separate .NET events, one for zooming in and one for
 * zooming out, each with its own event-argument class that only carries the gesture. The
 * implementor is a Java peer created through JNI that keeps a sender and two handler fields. Each
 * callback wraps the gesture and invokes only its matching handler. __IsEmpty is true only when
 * both handlers are null.
 */
using System;
using Android.Runtime;

namespace Evsanix.DataCapture.Core.UI.Gesture
{
  public class ZoomInGestureEventArgs : EventArgs
  {
    private IZoomGesture zoomGesture;

    public ZoomInGestureEventArgs(IZoomGesture zoomGesture)
    {
      this.zoomGesture = zoomGesture;
    }

    public IZoomGesture ZoomGesture => zoomGesture;
  }

  public class ZoomOutGestureEventArgs : EventArgs
  {
    private IZoomGesture zoomGesture;

    public ZoomOutGestureEventArgs(IZoomGesture zoomGesture)
    {
      this.zoomGesture = zoomGesture;
    }

    public IZoomGesture ZoomGesture => zoomGesture;
  }

  [Register("mono/com/evsanix/datacapture/core/ui/gesture/ZoomGestureListenerImplementor")]
  internal sealed class IZoomGestureListenerImplementor : Java.Lang.Object, IZoomGestureListener
  {
    /// <summary>
    /// Set once at construction and passed as the sender of both events.
    /// </summary>
    private object sender;

    public EventHandler<ZoomInGestureEventArgs> OnZoomInGestureHandler;
    public EventHandler<ZoomOutGestureEventArgs> OnZoomOutGestureHandler;

    public IZoomGestureListenerImplementor(object sender)
      : base(JNIEnv.StartCreateInstance("mono/com/evsanix/datacapture/core/ui/gesture/ZoomGestureListenerImplementor", "()V", Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef)
    {
      // This completes the Java construction begun in the base call and needs the Handle that call
      // set.
      JNIEnv.FinishCreateInstance(Handle, "()V", Array.Empty<JValue>());
      this.sender = sender;
    }

    public void OnZoomInGesture(IZoomGesture zoomGesture)
    {
      // When no zoom-in subscriber exists, nothing happens.
      OnZoomInGestureHandler?.Invoke(sender, new ZoomInGestureEventArgs(zoomGesture));
    }

    public void OnZoomOutGesture(IZoomGesture zoomGesture)
    {
      OnZoomOutGestureHandler?.Invoke(sender, new ZoomOutGestureEventArgs(zoomGesture));
    }

    internal static bool __IsEmpty(IZoomGestureListenerImplementor value)
    {
      // Returns false if either handler is set, for example when only a zoom-in handler is
      // attached.
      return value.OnZoomInGestureHandler == null && value.OnZoomOutGestureHandler == null;
    }
  }
}
