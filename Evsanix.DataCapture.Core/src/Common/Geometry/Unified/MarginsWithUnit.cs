/*
 * Immutable set of four edge offsets, each a FloatWithUnit, so every side carries its own measure
 * unit. Zero sets all four sides to 0 in Dip, and the constructor takes the sides in left, top,
 * right, bottom order.
 */
namespace Evsanix.DataCapture.Core.Common.Geometry.Unified
{
    public readonly struct MarginsWithUnit
    {
        public static readonly MarginsWithUnit Zero = new MarginsWithUnit(new FloatWithUnit(0, MeasureUnit.Dip), new FloatWithUnit(0, MeasureUnit.Dip),
                                                                          new FloatWithUnit(0, MeasureUnit.Dip), new FloatWithUnit(0, MeasureUnit.Dip));

        public MarginsWithUnit(FloatWithUnit left, FloatWithUnit top, FloatWithUnit right, FloatWithUnit bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public FloatWithUnit Left { get; }

        public FloatWithUnit Top { get; }

        public FloatWithUnit Right { get; }

        public FloatWithUnit Bottom { get; }
    }
}
