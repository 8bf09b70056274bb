/*
 * Line weights a rectangular viewfinder can draw with: Light or Bold.
 */
namespace Evsanix.DataCapture.Core.UI.Viewfinder.Unified
{
  public enum RectangularViewfinderLineStyle
  {
    Light,
    Bold
  }
}
