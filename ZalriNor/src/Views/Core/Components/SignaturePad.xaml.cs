/*
 * Captures a handwritten signature on a SkiaSharp canvas and turns it into a Measurement. Touch
 * events grow one path per touch id, and that path moves to the finished list when the touch
 * lifts, is cancelled or strays past the margin. Each change invalidates the canvas so the paint
 * handler redraws both lists. Save checks IsSigned, then encodes the finished strokes in canvas
 * pixels with size and scale attributes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using SkiaSharp;
using SkiaSharp.Views.Forms;
using PCLStorage;
using static ZalriNor.Constants.UI;
using ZalriNor.Models.Realm;
using Newtonsoft.Json;
using ZalriNor.Interfaces;
using ZalriNor.Constants;
using ZalriNor.Effects;
using ZalriNor.Helpers;
using ZalriNor.Resources;

namespace ZalriNor.Views.Core.Components
{
    public partial class SignaturePad : ContentView
    {
        private readonly SignatureDefinition SignatureDefinition;
        private readonly string FormPrefix;
        private readonly int SignatureHeight;
        private readonly ZalriNor.Constants.LANG Language;

        /// <summary>
        /// The call in the Pressed handler is null-conditional, so nothing is hidden when no
        /// implementation is resolved.
        /// </summary>
        private readonly IKeyboardHelper iKeyboardHelper = DependencyService.Get<IKeyboardHelper>();
        /// <summary>
        /// Keyed by touch id so several fingers each draw a separate stroke.
        /// </summary>
        private readonly Dictionary<long, SKPath> inProgressPaths = new Dictionary<long, SKPath>();
        /// <summary>
        /// Finished strokes in drawing order; IsSigned and Save read only these.
        /// </summary>
        protected List<SKPath> completedPaths = new List<SKPath>();
        private readonly SKPaint paint = new SKPaint
        {
            Style = SKPaintStyle.Stroke,
            Color = SKColor.Parse("#488ccb"),       // blue ink
            IsAntialias = true,
            StrokeCap = SKStrokeCap.Round,
            StrokeJoin = SKStrokeJoin.Round
        };

        public SignaturePad(ZalriNor.Constants.LANG lang, string formPrefix, int signatureHeight, SignatureDefinition signatureDefinition)
        {
            InitializeComponent();

            this.Language = lang;
            this.FormPrefix = formPrefix;
            this.SignatureHeight = signatureHeight;
            this.SignatureDefinition = signatureDefinition;

            RequiredStar.IsVisible = !this.SignatureDefinition.Optional;
            SignatureText.Text = this.SignatureDefinition.Text + (this.SignatureDefinition.Optional ? " (optional)" : "");

            var pleaseSign = Language == ZalriNor.Constants.LANG.EN ? "Please Sign" : "Por favor firma";
            PleaseSignLabel.Text = pleaseSign;

            UndoButton.GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(UndoButtonClicked)
            });
        }


        public bool IsSigned()
        {
            // Optional signatures always pass. A required one needs a stroke of at least 10
            // points; strokes of 4 and 9 points give a maximum of 9 and fail. Any guards Max
            // against an empty list.
            if (!SignatureDefinition.Optional && (!completedPaths.Any() || completedPaths.Max(c => c.PointCount) < 10))
                return false;
            return true;
        }

        public async Task<Measurement> Save()
        {
            if (!IsSigned())
            {
                var pleaseSignEn = "Please sign";
                var pleaseSignEs = "Por favor firma";
                var pleaseSign = Language == ZalriNor.Constants.LANG.EN ? pleaseSignEn : pleaseSignEs;

                var unableToSignEn = "I am unable to sign";
                var unableToSignEs = "No puedo firmar";
                var unableToSign = Language == ZalriNor.Constants.LANG.EN ? unableToSignEn : unableToSignEs;

                // DisplayAlert returns false for the unable-to-sign choice, which alone shows the
                // front-desk message without awaiting it. Save returns null either way.
                if (!await Application.Current.MainPage.DisplayAlert(null, pleaseSign, "OK", unableToSign))
                    _ = Application.Current.MainPage.DisplayAlert(null, SignaturePopUpConstants.SEE_FRONT, "OK");

                return null;
            }

            var pathList = new List<string>();
            foreach (SKPath path in completedPaths)
            {
                // Each stroke becomes a string like M12 31L15 31 in canvas pixels rounded to
                // integers; trimming drops the L left after the last point.
                var path_string = "M";
                foreach (SKPoint pt in path.Points)
                {
                    path_string += $"{pt.X:F0} {pt.Y:F0}L";
                }
                path_string = path_string.Trim('L');
                pathList.Add(path_string);
            }

            var measurement = new Measurement(FormPrefix + SignatureDefinition.PREFIX + "SIGNATURE", JsonConvert.SerializeObject(pathList));
            measurement.SetAttribute("canvasViewHeight", $"{SignatureHeight}");
            // Width keeps the canvas aspect ratio at the target height: height 200 on a 900 by 300
            // pixel canvas gives 600, and scale is 200/300 = 0.6667.
            measurement.SetAttribute("canvasViewWidth", $"{SignatureHeight * canvasView.CanvasSize.Width / canvasView.CanvasSize.Height:F0}");
            measurement.SetAttribute("scale", $"{SignatureHeight / canvasView.CanvasSize.Height:F4}"); // when making svg from json then multiply by scale

            return measurement;
        }

        protected void UndoButtonClicked()
        {
            // Clearing in-progress paths too means later Moved and Released events of a stroke
            // being drawn find no entry and are ignored.
            completedPaths.Clear();
            inProgressPaths.Clear();
            canvasView.InvalidateSurface();

            PleaseSignLabel.IsVisible = true;
        }

        private SKRectI deviceBounds;
        const int margin = 30;  // free space around
        public void OnTouchEffectAction(object sender, TouchActionEventArgs args)
        {
            switch (args.Type)
            {
                case TouchActionType.Pressed:
                    iKeyboardHelper?.HideKeyboard();

                    // A repeated press for a tracked id keeps the current stroke.
                    if (!inProgressPaths.ContainsKey(args.Id))
                    {
                        SKPath path = new SKPath();
                        path.MoveTo(ConvertToPixel(args.Location));
                        inProgressPaths.Add(args.Id, path);
                        canvasView.InvalidateSurface();
                        PleaseSignLabel.IsVisible = false;
                    }
                    break;

                case TouchActionType.Moved:
                    if (inProgressPaths.ContainsKey(args.Id))
                    {
                        // Straying more than margin view units outside ends the stroke as if
                        // released: with a view 300 wide, X 331 finishes it, and later moves of
                        // that touch are ignored.
                        if (args.Location.X < -margin || args.Location.Y < -margin || args.Location.X > canvasView.Width + margin || args.Location.Y > canvasView.Height + margin)   // user has gone outside of bounds
                        {
                            cancelled();
                            break;
                        }
                        inProgressPaths[args.Id].LineTo(ConvertToPixel(args.Location));
                        canvasView.InvalidateSurface();
                    }
                    break;

                case TouchActionType.Released:
                case TouchActionType.Cancelled:
                    if (inProgressPaths.ContainsKey(args.Id))
                        cancelled();
                    break;
            }

            // Callers check that the id is tracked before this runs, so the indexer finds the
            // path.
            void cancelled()
            {
                completedPaths.Add(inProgressPaths[args.Id]);
                inProgressPaths.Remove(args.Id);
                canvasView.InvalidateSurface();
            }
        }

        public void OnCanvasViewPaintSurface(object sender, SKPaintSurfaceEventArgs args)
        {
            SKCanvas canvas = args.Surface.Canvas;
            canvas.Clear();

            // Scale System resolution
            paint.StrokeWidth = GetScaledRadius(canvas, 10f);

            // Finished strokes are drawn under in-progress ones, at a width recomputed above from
            // the current clip bounds.
            foreach (SKPath path in completedPaths)
            {
                canvas.DrawPath(path, paint);
            }

            foreach (SKPath path in inProgressPaths.Values)
            {
                canvas.DrawPath(path, paint);
            }
        }

        /// <summary>
        /// Passes 10 as an int, 1, and a twentieth of the clip width (1080 pixels gives 54) to
        /// ToRealValue, truncating its result to whole pixels; deviceBounds keeps the last bounds
        /// read.
        /// </summary>
        private float GetScaledRadius(SKCanvas canvas, float _radius)
        {
            canvas.GetDeviceClipBounds(out deviceBounds);

            // The width it's gonna have on all the device.
            float real_radius_on_mobile = 1; // mm

            // Get the device specs.
            float real_size_of_device = deviceBounds.Width / 20f;

            // Apply a simple rule of three
            int scaled_value = (int)ConversionHelpers.ToRealValue((int)_radius, real_radius_on_mobile, real_size_of_device);

            return scaled_value;
        }

        private SKPoint ConvertToPixel(Point pt)
        {
            // Scales view units to canvas pixels: a view 300 wide over a 900-pixel canvas maps X
            // 100 to 300.
            return new SKPoint((float)(canvasView.CanvasSize.Width * pt.X / canvasView.Width),
                               (float)(canvasView.CanvasSize.Height * pt.Y / canvasView.Height));
        }
    }
}
