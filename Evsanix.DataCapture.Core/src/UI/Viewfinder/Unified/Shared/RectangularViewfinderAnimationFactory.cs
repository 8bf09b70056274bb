/*
 * Creates the platform side of a rectangular viewfinder animation through a static delegate set at
 * type initialization, so IsSupported holds.
 */
using System;
using Evsanix.DataCapture.Core.UI.Viewfinder.Unified.Implementation;

namespace Evsanix.DataCapture.Core.UI.Viewfinder.Unified.Shared
{
  internal class RectangularViewfinderAnimationFactory
  {
    private static readonly Func<RectangularViewfinderAnimation, bool, RectangularViewfinderAnimationAbstract>
      creator =
        (viewfinderAnimation,
         looping) =>
        new RectangularViewfinderAnimationImplementation(viewfinderAnimation,
                                                        looping);

    public bool IsSupported => creator != null;

    public RectangularViewfinderAnimationAbstract Create(RectangularViewfinderAnimation viewfinderAnimation,
                                                         bool looping)
    {
      // The looping flag goes straight to RectangularViewfinderAnimationImplementation, together
      // with the owning unified animation.
      return creator?.Invoke(viewfinderAnimation, looping);
    }
  }
}
