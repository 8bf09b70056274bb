/*
 * Pairs one unit-bearing length with a bare float aspect ratio that has no unit.
 */
namespace Evsanix.DataCapture.Core.Common.Geometry.Unified
{
    public readonly struct SizeWithAspect
    {
        public SizeWithAspect(FloatWithUnit size, float aspect)
        {
            Size = size;
            Aspect = aspect;
        }

        public FloatWithUnit Size { get; }

        public float Aspect { get; }
    }
}
