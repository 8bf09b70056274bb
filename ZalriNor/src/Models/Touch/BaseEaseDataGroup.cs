/*
 * Fields shared by the data groups that extend it: side, base and overlay images, creation time
 * and indicator strings.
 */
using System;
using System.Collections.Generic;
using ZalriNor.Constants;

namespace ZalriNor.Models.Touch
{
    public class BaseEaseDataGroup
    {
        public BodyLocation Side;
        public ImageData ImageData;
        public ImageData OverlayImageData;
        public DateTimeOffset CreatedDate = DateTimeOffset.Now;
        public List<string> Indicators = new List<string>();
    }
}
