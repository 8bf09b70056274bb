/*
 * Keeps a named colour and an intensity in step with a stroke SKPaint: every constructor and every
 * Intensity assignment recomputes the paint colour with an alpha derived from intensity. It is
 * built either fresh with a new id or from an EmotionPathGroup.
 */
using System;
using static ZalriNor.Data.Utils;
using ZalriNor.Helpers;
using SkiaSharp;
using Xamarin.Forms;

namespace ZalriNor.Models.Touch
{
    public class EmotionPaint
    {
        public string Id;
        public string Name;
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
        public string ColorHex = "#488ccb";

        public SKPaint Paint = new SKPaint
        {
            Style = SKPaintStyle.Stroke,
            IsAntialias = true,
            StrokeCap = SKStrokeCap.Round,
            StrokeJoin = SKStrokeJoin.Round
        };

        public EmotionPaint(string name, string colorHex)
        {
            Name = name;
            ColorHex = colorHex;
            Id = NewGuid();
            Init();
        }
        
        public EmotionPaint(EmotionPathGroup epg)
        {
            Name = epg.Name;
            ColorHex = epg.ColorHex;
            Id = epg.PaintId;
            // Writes the backing field directly, so Init runs once, after ColorHex is set.
            intensity = epg.Intensity;
            Init();
        }

        public void Init()
        {
            // Intensity is truncated to int before conversion; a converted value of 50 gives 0.5 *
            // 255 = 127.5, cast down to alpha 127.
            var alpha = (byte)((ConversionHelpers.ToRealValue((int)intensity, 20d, 100d) / 100) * 255);
            Paint.Color = SKColor.Parse(ColorHex).WithAlpha(alpha);
        }
    }
}
