/*
 * Fills the shared group fields from constructor arguments and adds a list of finished SkiaSharp
 * paths; the two constructors differ only in whether ButtonText is set, so the first leaves it
 * null.
 */
using System.Collections.Generic;
using ZalriNor.Constants;
using SkiaSharp;

namespace ZalriNor.Models.Touch
{
    public class CpaqDataGroup : BaseEaseDataGroup
    {
        public string ButtonText;
        public readonly List<SKPath> CompletedPaths = new List<SKPath>();

        public CpaqDataGroup(BodyLocation side, ImageData imageData, ImageData overlayImageData, List<string> indicators)
        {
            Side = side;
            ImageData = imageData;
            OverlayImageData = overlayImageData;
            // Indicators are copied into the base class's own list, so later changes to the
            // caller's list don't reach this group.
            Indicators.AddRange(indicators);
        }
        
        public CpaqDataGroup(BodyLocation side, string buttonText, ImageData imageData, ImageData overlayImageData, List<string> indicators)
        {
            Side = side;
            ButtonText = buttonText;
            ImageData = imageData;
            OverlayImageData = overlayImageData;
            Indicators.AddRange(indicators);
        }
    }
}
