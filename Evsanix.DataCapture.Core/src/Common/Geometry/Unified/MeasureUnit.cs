/*
 * Unit tag paired with each number in the FloatWithUnit geometry types.
 */
namespace Evsanix.DataCapture.Core.Common.Geometry.Unified
{
    public enum MeasureUnit
    {
        Dip,
        Pixel,
        Fraction
    }
}
