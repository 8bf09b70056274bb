/*
 * Public swipe-to-zoom gesture. Its constructor asks the shared static factory for its platform
 * side and passes itself, so the two can be linked. Current throws if that side is null.
 */
using Evsanix.DataCapture.Core.UI.Gestures.Unified.Shared;
using static Evsanix.DataCapture.Core.Additions.ArgumentValidation;

namespace Evsanix.DataCapture.Core.UI.Gestures.Unified
{
  public class SwipeToZoom : IZoomGesture
  {
    private readonly SwipeToZoomAbstract implementation;

    internal static SwipeToZoomFactory Factory { get; private set; }

    static SwipeToZoom()
    {
      Factory = new SwipeToZoomFactory();
    }

    public SwipeToZoom()
    {
      implementation = Factory.Create(this);
    }

    internal SwipeToZoomAbstract Current
    {
      get
      {
        return implementation ?? throw NotImplementedInReferenceAssembly();
      }
    }
  }
}
