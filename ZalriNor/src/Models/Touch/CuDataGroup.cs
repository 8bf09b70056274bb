/*
 * Sets the shared group fields and holds emotion path groups rather than plain paths; indicators
 * are copied into the base list, not shared.
 */
using System.Collections.Generic;
using ZalriNor.Constants;

namespace ZalriNor.Models.Touch
{
    public class CuDataGroup : BaseEaseDataGroup
    {
        public readonly List<EmotionPathGroup> EmotionPathGroupList = new List<EmotionPathGroup>();

        public CuDataGroup(BodyLocation side, ImageData imageData, ImageData overlayImageData, List<string> indicators)
        {
            Side = side;
            ImageData = imageData;
            OverlayImageData = overlayImageData;
            Indicators.AddRange(indicators);
        }
    }
}
