/*
 * Nine anchor points of a three-by-three grid, in row order, so Center has the implicit value 4.
 */
namespace Evsanix.DataCapture.Core.Common.Geometry.Unified
{
    public enum Anchor
    {
        TopLeft,
        TopCenter,
        TopRight,
        CenterLeft,
        Center,
        CenterRight,
        BottomLeft,
        BottomCenter,
        BottomRight
    }
}
