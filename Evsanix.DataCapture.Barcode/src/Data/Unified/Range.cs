/*
 * Immutable minimum, maximum and step, stored exactly as given; default(Range) has all three at 0.
 */
namespace Evsanix.DataCapture.Barcode.Data.Unified
{
    public readonly struct Range
    {
        public Range(int minimum, int maximum, int step)
        {
            Minimum = minimum;
            Maximum = maximum;
            Step = step;
        }

        public int Minimum { get; }

        public int Maximum { get; }

        public int Step { get; }
    }
}
