/*
 * Holds the timed paths drawn with one emotion paint, copying that paint's id, name, colour and
 * intensity, and keeps its own stroke SKPaint coloured the same way as EmotionPaint.
 * GetAllAsUserAttribute flattens the emotion settings into name/value attributes.
 */
using System;
using System.Collections.Generic;
using ZalriNor.Helpers;
using ZalriNor.Models.Realm;
using SkiaSharp;

namespace ZalriNor.Models.Touch
{
    public class EmotionPathGroup
    {
        public readonly List<DatePath> Paths = new List<DatePath>();
        public string PaintId;
        public NoShowReason NoShowReason;
        float intensity = 50f;
        public float Intensity
        {
            get => intensity;
            set
            {
                intensity = value;
                Init();
            }
        }

        public string Name;
        public string ColorHex = "#488ccb";
        public DateTimeOffset CreatedDate = DateTimeOffset.Now;

        public SKPaint Paint = new SKPaint
        {
            Style = SKPaintStyle.Stroke,
            IsAntialias = true,
            StrokeCap = SKStrokeCap.Round,
            StrokeJoin = SKStrokeJoin.Round
        };

        public EmotionPathGroup(EmotionPaint p)
        {
            PaintId = p.Id;
            Name = p.Name;
            ColorHex = p.ColorHex;
            // The setter runs Init, so ColorHex must already be assigned before this line.
            Intensity = p.Intensity;
            Init();
        }

        public void Init()
        {
            var alpha = (byte)((ConversionHelpers.ToRealValue((int)intensity, 20d, 100d) / 100) * 255);
            Paint.Color = SKColor.Parse(ColorHex).WithAlpha(alpha);
        }

        public List<UserAttribute> GetAllAsUserAttribute()
        {
            // All values are lower-cased and intensity is rounded to a whole number, e.g. 62.7
            // becomes "63"; Name and ColorHex must be non-null for ToLower to succeed.
            return new List<UserAttribute>
            {
                new UserAttribute("emotionShow", NoShowReason.ToString().ToLower()),
                new UserAttribute("emotionName", Name.ToLower()),
                new UserAttribute("emotionIntensity", String.Format("{0:F0}", intensity)),
                new UserAttribute("emotionColor", ColorHex.ToLower())
            };
        }
    }
}
