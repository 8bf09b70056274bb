/*
 * Animation styles for a laserline viewfinder: Legacy or Animated.
 */
namespace Evsanix.DataCapture.Core.UI.Viewfinder.Unified
{
  public enum LaserlineViewfinderStyle
  {
    Legacy,
    Animated
  }
}
