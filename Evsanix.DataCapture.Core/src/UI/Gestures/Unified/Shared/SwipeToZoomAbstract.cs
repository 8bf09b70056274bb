/*
 * Empty base type for the platform side of swipe-to-zoom gestures.
 */
namespace Evsanix.DataCapture.Core.UI.Gestures.Unified.Shared
{
  internal abstract class SwipeToZoomAbstract
  {
  }
}
