/*
 * Immutable pairing of a float with its unit; the default value holds 0 and MeasureUnit's zero
 * member.
 */
namespace Evsanix.DataCapture.Core.Common.Geometry.Unified
{
    public readonly struct FloatWithUnit
    {
        public FloatWithUnit(float value, MeasureUnit unit)
        {
            Value = value;
            Unit = unit;
        }

        public float Value { get; }

        public MeasureUnit Unit { get; }
    }
}
