/*
 * Pairs a unified swipe-to-zoom gesture with a newly created platform gesture and records the link
 * in both directions, so code holding either object can look up the other.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.UI.Gestures.Unified.Shared;
using Evsanix.DataCapture.Core.UI.Gesture;

namespace Evsanix.DataCapture.Core.UI.Gestures.Unified.Implementation
{
  internal class SwipeToZoomImplementation : SwipeToZoomAbstract
  {
    public Core.UI.Gesture.SwipeToZoom PlatformImpl { get; private set; }

    public SwipeToZoomImplementation(SwipeToZoom swipeToZoom)
    {
      PlatformImpl = Core.UI.Gesture.SwipeToZoom.Create();

      DependencyRegistry<IZoomGesture>.Add(PlatformImpl, swipeToZoom);
      DependencyRegistry<Core.UI.Gesture.IZoomGesture>.Add(swipeToZoom,
                                                           PlatformImpl);
    }
  }
}
