/*
 * Immutable width and height, each with its own unit, so width can be Dip while height is Pixel.
 */
namespace Evsanix.DataCapture.Core.Common.Geometry.Unified
{
    public readonly struct SizeWithUnit
    {
        public SizeWithUnit(FloatWithUnit width, FloatWithUnit height)
        {
            Width = width;
            Height = height;
        }

        public FloatWithUnit Width { get; }

        public FloatWithUnit Height { get; }
    }
}
