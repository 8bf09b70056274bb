/*
 * Pairs a SkiaSharp path with the time this wrapper was created.
 */
using System;
using SkiaSharp;

namespace ZalriNor.Models.Touch
{
    public class DatePath
    {
        public SKPath Path;
        public DateTimeOffset CreatedDate = DateTimeOffset.Now;

        public DatePath(SKPath path)
        {
            Path = path;
        }
    }
}
