/*
 * Shapes a rectangular viewfinder can take: Legacy, Rounded or Square.
 */
namespace Evsanix.DataCapture.Core.UI.Viewfinder.Unified
{
  public enum RectangularViewfinderStyle
  {
    Legacy,
    Rounded,
    Square
  }
}
