/*
 * Immutable point whose X and Y each carry their own unit, so the two axes may differ in unit;
 * Zero is the origin in Dip.
 */
namespace Evsanix.DataCapture.Core.Common.Geometry.Unified
{
    public readonly struct PointWithUnit
    {
        public static readonly PointWithUnit Zero = new PointWithUnit(new FloatWithUnit(0, MeasureUnit.Dip), new FloatWithUnit(0, MeasureUnit.Dip));

        public PointWithUnit(FloatWithUnit x, FloatWithUnit y)
        {
            X = x;
            Y = y;
        }

        public FloatWithUnit X { get; }

        public FloatWithUnit Y { get; }
    }
}
