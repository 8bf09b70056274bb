/*
 * Shows a signature canvas in a popup and hands the result to a callback. Touch events grow one
 * path per touch id, which is finished when the touch lifts, is cancelled or strays past the
 * margin. The paint handler redraws all paths on each invalidation. The Save tap checks the
 * strokes, then encodes them as path strings with size and scale attributes, closes the popup and
 * passes the Measurement to the callback.
 */
using Newtonsoft.Json;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Pages;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using static ZalriNor.Constants.UI;
using Measurement = ZalriNor.Models.Realm.Measurement;
using ZalriNor.Constants;
using ZalriNor.Effects;
using ZalriNor.Helpers;
using ZalriNor.Resources;

namespace ZalriNor.Views.Core.Components
{
    public partial class SignaturePopUp : PopupPage
    {
        /// <summary>
        /// Strokes being drawn, one per touch id, so several fingers draw separately.
        /// </summary>
        private readonly Dictionary<long, SKPath> inProgressPaths = new Dictionary<long, SKPath>();
        /// <summary>
        /// Finished strokes in drawing order; only these are checked and saved.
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

        public SignaturePopUp(LANG language, string formPrefix, int signatureHeight, SignatureDefinition signatureDefinition, Action<Measurement> callback)
        {
            InitializeComponent();
            
            SignatureText.Text = signatureDefinition.Text;
            var pleaseSignEn = "Please Sign";
            var pleaseSignEs = "Por favor firma";
            // Any language other than EN gets Spanish; pleaseSign is also reused by the Save
            // alert.
            var pleaseSign = language == ZalriNor.Constants.LANG.EN ? pleaseSignEn : pleaseSignEs;
            PleaseSignLabel.Text = pleaseSign;
            ((Label)SaveButton.Content).Text = ZalriNor.Resources.SharedMessages.Save;

             UndoButton.GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(UndoButtonClicked)
            });
            
             SaveButton.GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(async () =>
                {
                    // A required signature needs a stroke of at least 10 points; optional ones
                    // skip this check, and Any keeps Max from throwing when there are no strokes.
                    if (!signatureDefinition.Optional && (!completedPaths.Any() || completedPaths.Max(c => c.PointCount) < 10))
                    {
                        var unableToSignEn = "I am unable to sign";
                        var unableToSignEs = "No puedo firmar";
                        var unableToSign = language == ZalriNor.Constants.LANG.EN ? unableToSignEn : unableToSignEs;

                        // DisplayAlert returns false for the unable-to-sign choice, which alone
                        // shows the front-desk notice; the popup stays open and the callback is
                        // not called.
                        if (!await DisplayAlert(null, pleaseSign, "OK", unableToSign))
                        {
                            var seeFrontDeskEn = "Please see the front desk for further assistance";
                            var seeFrontDeskEs = "Por favor, consulte la recepción para más ayuda";
                            var seeFrontDesk = language == ZalriNor.Constants.LANG.EN ? seeFrontDeskEn : seeFrontDeskEs;
                            _ = DisplayAlert(null, seeFrontDesk, "OK");
                        }

                        return;
                    }

                    var pathList = new List<string>();
                    foreach (SKPath path in completedPaths)
                    {
                        // Builds a string like M12 31L15 31 per stroke from canvas pixels rounded
                        // to integers; trimming removes the trailing L after the last point.
                        var path_string = "M";
                        foreach (SKPoint pt in path.Points)
                        {
                            path_string += $"{pt.X:F0} {pt.Y:F0}L";
                        }
                        path_string = path_string.Trim('L');
                        pathList.Add(path_string);
                    }

                    var measurement = new Measurement(formPrefix + signatureDefinition.PREFIX + "SIGNATURE", JsonConvert.SerializeObject(pathList));
                    measurement.SetAttribute("canvasViewHeight", $"{signatureHeight}");
                    // Width keeps the canvas aspect ratio at the target height, e.g. height 200
                    // with a 900 by 300 pixel canvas gives 600; scale is 200/300 = 0.6667.
                    measurement.SetAttribute("canvasViewWidth", $"{signatureHeight * canvasView.CanvasSize.Width / canvasView.CanvasSize.Height:F0}");
                    measurement.SetAttribute("scale", $"{signatureHeight / canvasView.CanvasSize.Height:F4}"); // when making svg from json then multiply by scale

                    try { // iOS will exit here, but android works.
                        await Navigation.PopPopupAsync();
                    }
                    catch { }

                    // Runs after the pop attempt whether or not it threw, since the exception is
                    // swallowed.
                    callback(measurement);
                })
            });
       }

        protected void UndoButtonClicked()
        {
            // Only finished strokes are cleared; a stroke still being drawn stays and joins the
            // list when its touch ends.
            completedPaths.Clear();
            canvasView.InvalidateSurface();
        }

        private SKRectI deviceBounds;
        const int margin = 30;  // free space around
        public void OnTouchEffectAction(object sender, TouchActionEventArgs args)
        {
            switch (args.Type)
            {
                case TouchActionType.Pressed:
                    // A repeated press for a tracked id keeps the current stroke; new strokes
                    // start at the touch point in canvas pixels.
                    if (!inProgressPaths.ContainsKey(args.Id))
                    {
                        SKPath path = new SKPath();
                        path.MoveTo(ConvertToPixel(args.Location));
                        inProgressPaths.Add(args.Id, path);
                        canvasView.InvalidateSurface();
                    }
                    break;

                case TouchActionType.Moved:
                    if (inProgressPaths.ContainsKey(args.Id))
                    {
                        // Moving more than margin view units outside ends the stroke as if
                        // released; later moves of that touch are ignored because its id is gone.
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

            // Callers check that the id is tracked first, so the indexer finds the path.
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

            // Finished strokes are drawn first, then in-progress ones on top, all at the width
            // computed above.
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
        /// Gives ToRealValue 10 as an int, 1, and a twentieth of the clip width (e.g. 54 for 1080
        /// pixels), then truncates the result to whole pixels.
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
            // Maps view units to canvas pixels: a view 300 wide over a 900-pixel canvas puts X 100
            // at 300.
            return new SKPoint((float)(canvasView.CanvasSize.Width * pt.X / canvasView.Width),
                               (float)(canvasView.CanvasSize.Height * pt.Y / canvasView.Height));
        }
    }
}
