/*
 * Platform side of a viewfinder animation; reports whether it loops.
 */
namespace Evsanix.DataCapture.Core.UI.Viewfinder.Unified.Shared
{
  internal abstract class RectangularViewfinderAnimationAbstract
  {
    public abstract bool Looping { get; }
  }
}
