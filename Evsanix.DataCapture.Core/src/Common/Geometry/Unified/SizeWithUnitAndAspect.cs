/*
 * Immutable value that the rectangular viewfinder builds through FromNative to report how its size
 * is set. The constructor takes the four variants in the same order as the SizingMode members,
 * with the mode last. A reader should branch on SizingMode first; for example, with
 * HeightAndAspectRatio, only the HeightAndAspectRatio field describes the size.
 */
namespace Evsanix.DataCapture.Core.Common.Geometry.Unified
{
    /// <summary>
    /// Holds every sizing variant; SizingMode tells which one is in use.
    /// </summary>
    public readonly struct SizeWithUnitAndAspect
    {
        public SizeWithUnitAndAspect(SizeWithUnit widthAndHeight,
                                     SizeWithAspect widthAndAspectRatio,
                                     SizeWithAspect heightAndAspectRatio,
                                     SizeWithAspect shorterDimensionAndAspectRatio,
                                     SizingMode sizingMode)
        {
            WidthAndHeight = widthAndHeight;
            WidthAndAspectRatio = widthAndAspectRatio;
            HeightAndAspectRatio = heightAndAspectRatio;
            ShorterDimensionAndAspectRatio = shorterDimensionAndAspectRatio;
            SizingMode = sizingMode;
        }

        public SizeWithUnit WidthAndHeight { get; }

        public SizeWithAspect WidthAndAspectRatio { get; }

        public SizeWithAspect HeightAndAspectRatio { get; }

        public SizeWithAspect ShorterDimensionAndAspectRatio { get; }

        public SizingMode SizingMode { get; }
    }
}
