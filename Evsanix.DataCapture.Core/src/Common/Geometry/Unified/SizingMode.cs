/*
 * Selects which variant of SizeWithUnitAndAspect holds the live size.
 */
namespace Evsanix.DataCapture.Core.Common.Geometry.Unified
{
    public enum SizingMode
    {
        WidthAndHeight,
        WidthAndAspectRatio,
        HeightAndAspectRatio,
        ShorterDimensionAndAspectRatio
    }
}
