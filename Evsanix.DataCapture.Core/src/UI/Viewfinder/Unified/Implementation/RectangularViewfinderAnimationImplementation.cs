/*
 * Unified rectangular viewfinder animation over a native one created with the looping flag, which
 * Looping reads back. The native-to-unified registry entry is what the rectangular viewfinder's
 * Animation getter uses to return this unified object.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.UI.Viewfinder.Unified.Shared;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder;

namespace Evsanix.DataCapture.Core.UI.Viewfinder.Unified.Implementation
{
  internal class RectangularViewfinderAnimationImplementation : RectangularViewfinderAnimationAbstract
  {
    public NativeRectangularViewfinderAnimation PlatformImpl { get; private set; }

    public RectangularViewfinderAnimationImplementation(RectangularViewfinderAnimation viewfinderAnimation, bool looping)
    {
      PlatformImpl = NativeRectangularViewfinderAnimation.Create(looping);
      DependencyRegistry<RectangularViewfinderAnimation>.Add(PlatformImpl, viewfinderAnimation);
    }

    public override bool Looping => PlatformImpl.IsLooping;
  }
}
