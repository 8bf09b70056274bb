/*
 * Creates the platform side of a swipe-to-zoom gesture through a static delegate set at type
 * initialization, so IsSupported holds and Create returns a new SwipeToZoomImplementation.
 */
using System;
using Evsanix.DataCapture.Core.UI.Gestures.Unified.Implementation;

namespace Evsanix.DataCapture.Core.UI.Gestures.Unified.Shared
{
  internal class SwipeToZoomFactory
  {
    private static readonly Func<SwipeToZoom, SwipeToZoomAbstract> creator =
      swipeToZoom => new SwipeToZoomImplementation(swipeToZoom);

    public bool IsSupported => creator != null;

    public SwipeToZoomAbstract Create(SwipeToZoom swipeToZoom)
    {
      return creator?.Invoke(swipeToZoom);
    }
  }
}
