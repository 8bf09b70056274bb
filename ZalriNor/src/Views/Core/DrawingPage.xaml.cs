/*
 * Lets the user draw freehand strokes over body images, with one image set for each requested body
 * location, and stores the strokes on the current form's assessment. Init builds a data group and
 * a switch button for each requested location, restores saved strokes from each location's stored
 * SVG data, and shows the first location. ChooseSide swaps the main and overlay images and keeps a
 * cover over the canvas until both image-success handlers have fired. Touch events build one path
 * per touch id in canvas pixels. A released path joins the shown group's completed list, and then
 * every group is serialized again and written through Realm. Next saves once more, asks for
 * confirmation when nothing was drawn, then marks the assessment done and hands the survey to the
 * load's callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZalriNor.Data;
using ZalriNor.Effects;
using ZalriNor.Models.Touch;
using ZalriNor.Resources;
using FFImageLoading;
using FFImageLoading.Cache;
using FFImageLoading.Forms;
using FFImageLoading.Work;
using Newtonsoft.Json;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using Xamarin.Forms;
using XLabs.Ioc;
using XLabs.Platform.Device;
using DrawingPageHelpers = ZalriNor.Helpers.DrawingPageHelpers;

namespace ZalriNor.Views.Core
{
    public partial class DrawingPage : ContentPage
    {
        /// <summary>
        /// Strokes still being drawn, keyed by the touch id from the touch effect, so several
        /// fingers can draw at once; an entry moves to the current group's completed paths on
        /// release or is dropped on cancel.
        /// </summary>
        private readonly Dictionary<long, SKPath> inProgressPaths = new Dictionary<long, SKPath>();
        /// <summary>
        /// One data group per shown body location, filled only in Init; its keys decide which
        /// locations SaveDataToAssessment writes and which ChooseSide can open, and a location
        /// missing here makes the indexer throw KeyNotFoundException.
        /// </summary>
        private readonly Dictionary<Constants.BodyLocation, CpaqDataGroup> DataGroups = new Dictionary<Constants.BodyLocation, CpaqDataGroup>();

        /// <summary>
        /// Single paint shared by every stroke; only StrokeWidth changes, and it is reset on each
        /// paint pass from the canvas height.
        /// </summary>
        private readonly SKPaint paint = new SKPaint
        {
            Style = SKPaintStyle.Stroke,
            Color = SKColor.Parse("#488ccb"),
            IsAntialias = true,
            StrokeCap = SKStrokeCap.Round,
            StrokeJoin = SKStrokeJoin.Round
        };

        /// <summary>
        /// Carries the survey, current form, question name, locations to show and next-page
        /// callback; it is assigned once in Init and read by every later step.
        /// </summary>
        public DrawingPageLoad Load;

        //BEGIN SETUP

        public DrawingPage(DrawingPageLoad load)
        {
            Init(load);
        }

        /// <summary>
        /// Order matters here: InitializeComponent must run before any named element is touched,
        /// the form must be resolved before stored strokes are read from it, and the data groups
        /// must exist before ChooseSide looks one up.
        /// </summary>
        private void Init(DrawingPageLoad load)
        {
            InitializeComponent();

            Load = load;

            //Attach data from form
            var formAttempt = Load.Survey.GetForm(Load.CurrentForm.Assessment.AssessmentName);
            // If the survey already holds a form for this assessment name, that stored form
            // replaces the one passed in, so earlier answers are reused; otherwise the passed form
            // is registered with the survey.
            if (formAttempt != null) 
            {
                Load.CurrentForm = formAttempt;
            }
            else
            {
                Load.Survey.AddForm(Load.CurrentForm);
            }
            
            //Add gesture listeners to the buttons
            UndoButton.GestureRecognizers.Add(new TapGestureRecognizer {Command = new Command(UndoButtonClicked)});

            // The Next toolbar item runs NextButtonClicked, which saves and then leaves the page.
            ToolbarItems.Add(new ToolbarItem()
            {
                Text = SharedMessages.Next,
                Command = new Command(NextButtonClicked)
            });
            
            // Both images are downsampled to the display height, so decoded bitmaps are no taller
            // than the screen.
            MainImage.DownsampleHeight = Resolver.Resolve<IDevice>().Display.Height;
            OverlayImage.DownsampleHeight = Resolver.Resolve<IDevice>().Display.Height;
            // Each success handler sets one of the two flags that BothImagesAreLoaded waits on.
            MainImage.Success += MainImageSuccess;
            OverlayImage.Success += OverlayImageSuccess;

            // Tapping the instruction label hides it, and nothing on this page shows it again.
            InstructionLabel.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(_ =>
            {
                InstructionLabel.IsVisible = false;
            })});
            
            //Data points and side buttons for front
            if (Load.LocationsToShow.Contains(Constants.BodyLocation.FRONT))
            {
                // Each location block registers a main image, an overlay image and two indicator
                // texts; the list order sets which text goes to Indicator0 and which to
                // Indicator1.
                var imData = new ImageData(3700, 6500, "https://cdn.bodyimages.example/applicationimages/Common/male_body.jpg", 0);
                var tpData = new ImageData(0, 0, "https://cdn.bodyimages.example/applicationimages/Common/male_body_tp_overlay.png", 0);
                var rawData = new CpaqDataGroup(Constants.BodyLocation.FRONT, imData, tpData, new List<string>() {SharedMessages.RightAbb, SharedMessages.LeftAbb});
                DataGroups.Add(Constants.BodyLocation.FRONT, rawData);
                // Buttons are appended in this fixed order (front, back, left, right), whatever
                // the order of LocationsToShow.
                ButtonContainer.Children.Add(GetButton(Constants.BodyLocation.FRONT, SharedMessages.Front));
            }
            
            //Data points and side buttons for back
            if (Load.LocationsToShow.Contains(Constants.BodyLocation.BACK))
            {
                // Back view: same layout as the front block, with the indicator texts in the
                // opposite order.
                var imData = new ImageData(3700, 6500, "https://cdn.bodyimages.example/applicationimages/Common/male_body_back.jpg", 0);
                var tpData = new ImageData(0, 0, "https://cdn.bodyimages.example/applicationimages/Common/male_body_back_tp_overlay.png", 0);
                var rawData = new CpaqDataGroup(Constants.BodyLocation.BACK, imData, tpData, new List<string>() {SharedMessages.LeftAbb, SharedMessages.RightAbb});
                DataGroups.Add(Constants.BodyLocation.BACK, rawData);
                ButtonContainer.Children.Add(GetButton(Constants.BodyLocation.BACK, SharedMessages.Back));
            }
            
            //Data points and side buttons for left side
            if (Load.LocationsToShow.Contains(Constants.BodyLocation.LEFT))
            {
                // Side views use the same pattern, with one indicator text repeated in both slots.
                var imData = new ImageData(3406, 7200, "https://cdn.bodyimages.example/applicationimages/Common/male_body_side_left.jpg", 0);
                var tpData = new ImageData(0, 0, "https://cdn.bodyimages.example/applicationimages/Common/male_body_side_left_overlay.png", 0);
                var rawData = new CpaqDataGroup(Constants.BodyLocation.LEFT, imData, tpData, new List<string>() {SharedMessages.LeftAbb, SharedMessages.LeftAbb});
            
                DataGroups.Add(Constants.BodyLocation.LEFT, rawData);
                ButtonContainer.Children.Add(GetButton(Constants.BodyLocation.LEFT, SharedMessages.Left));
            }
            
            //Data points and side buttons for right side
            if (Load.LocationsToShow.Contains(Constants.BodyLocation.RIGHT))
            {
                var imData = new ImageData(3406, 7200, "https://cdn.bodyimages.example/applicationimages/Common/male_body_side_right.jpg", 0);
                var tpData = new ImageData(0, 0, "https://cdn.bodyimages.example/applicationimages/Common/male_body_side_right_overlay.png", 0);
                var rawData = new CpaqDataGroup(Constants.BodyLocation.RIGHT, imData, tpData, new List<string>() {SharedMessages.RightAbb, SharedMessages.RightAbb});
                DataGroups.Add(Constants.BodyLocation.RIGHT, rawData);
                ButtonContainer.Children.Add(GetButton(Constants.BodyLocation.RIGHT, SharedMessages.Right));
            }

            //If there is loaded data from the form place it
            foreach (var group in DataGroups)
            {
                // The measurement name joins the question name and the location, e.g. question
                // "pain" on FRONT gives "pain_FRONT"; SaveDataToAssessment writes under the same
                // name, so drawings round-trip.
                string questionName = $"{Load.QuestionName}_{group.Value.Side}";
                var svgAtts = Load.CurrentForm.Assessment
                    .Me(questionName)?    
                    .GetAttribute("rawSvg");

                // rawSvg holds a JSON array of SVG path strings, one per stroke, in canvas pixel
                // coordinates; each string is parsed back into an SKPath. A missing measurement or
                // an empty value leaves the group with no strokes.
                if (svgAtts != null && !string.IsNullOrEmpty(svgAtts.Value))
                {
                    var parsedAttributes = JsonConvert.DeserializeObject<List<string>>(svgAtts.Value);

                    foreach(var item in parsedAttributes)
                    {
                        group.Value.CompletedPaths.Add(SKPath.ParseSvgPathData(item));
                    }
                }
            }

            //Start off on the first side.
            if (Load.LocationsToShow != null)
            {
                // The first requested location is shown first, even when its button is not first
                // in the row.
                ChooseSide(Load.LocationsToShow[0]);
            }
            else
            {
                ChooseSide(DataGroups[DataGroups.Keys.First()].Side);
            }
            
            //Set up and bind text fields
            Ins_0.Text = SharedMessages.DrawIns0;
            Ins_1.Text = SharedMessages.DrawIns1;
            Ins_2.Text = SharedMessages.DrawIns2;
            
            ((Label)((StackLayout)UndoButton.Content).Children[1]).Text = SharedMessages.Undo;
            
            //Log drawing Page in Analytics
            EventLogger.LogEvent($"{Load.Survey.AssessmentName} Drawing Page");
        }

        /// <summary>
        /// Builds a tappable rounded label rather than a Button; a tap calls ChooseSide for the
        /// captured location.
        /// </summary>
        private ContentView GetButton(Constants.BodyLocation location, string text)
        {
            var newButton = new ContentView
            {
                Padding = new Thickness(12,8),
                BackgroundColor = Constants.UI.PelvomexBlue
            };
            newButton.Effects.Add(new Effects.RoundedCornersEffect(newButton));
            
            newButton.Content = new Label
            {
                FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                HorizontalTextAlignment = TextAlignment.Center,
                FontFamily = Helpers.PelvomexFontFamily.MediumFont,
                LineBreakMode = LineBreakMode.TailTruncation,
                Text = text,
                TextColor = Color.White,
                HorizontalOptions = LayoutOptions.Center
            };
            
            newButton.GestureRecognizers.Add(new TapGestureRecognizer {Command = new Command(() =>
            {
                ChooseSide(location);
            })});

            return newButton;
        }

        /// <summary>
        /// Sets its own flag and lifts the cover only if the overlay has already loaded, so the
        /// cover goes away after whichever image finishes last.
        /// </summary>
        private void MainImageSuccess(object sender, CachedImageEvents.SuccessEventArgs e)
        {
            mainImageLoaded = true;
            if (overlayImageLoaded)
            {
                BothImagesAreLoaded();
            }
        }
        
        /// <summary>
        /// Mirror of MainImageSuccess; ChooseSide resets both flags, so only loads that follow the
        /// latest swap count.
        /// </summary>
        private void OverlayImageSuccess(object sender, CachedImageEvents.SuccessEventArgs e)
        {
            overlayImageLoaded = true;
            if (mainImageLoaded)
            {
                BothImagesAreLoaded();
            }
        }

        /// <summary>
        /// Work is marshalled to the main thread before labels, the canvas and the cover are
        /// touched.
        /// </summary>
        private void BothImagesAreLoaded()
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                try
                {
                    // A group whose indicator list has fewer than two entries throws here; the
                    // catch leaves the labels as they were, and the repaint and cover removal
                    // still run.
                    Indicator0.Text = CurrentEDG.Indicators[0];
                    Indicator1.Text = CurrentEDG.Indicators[1];
                }
                catch
                {
                    // ignored
                }

                // Repaints so the shown group's strokes appear over the new image, then removes
                // the cover 50 ms later rather than at once.
                canvasView.InvalidateSurface();
                Utils.DelayAction(() =>
                {
                    HideStuffOverlay.IsVisible = false;
                }, 50);
            });
        }

        /// <summary>
        /// Load flags for the current swap; each is set by its success handler and both are cleared
        /// in ChooseSide.
        /// </summary>
        private bool mainImageLoaded;
        private bool overlayImageLoaded;
        
        //END SETUP

        //BEGIN NAV BUTTONS
        
        private CpaqDataGroup CurrentEDG;

        /// <summary>
        /// Swap out the image with what is desired.
        /// </summary>
        /// <param name="side"></param>
        private void ChooseSide(Constants.BodyLocation side)
        {
            // The cover goes up and both flags are cleared before new sources are set, so only
            // success events for this swap can lift it.
            HideStuffOverlay.IsVisible = true;
            
            mainImageLoaded = false;
            overlayImageLoaded = false;

            MainImage.Source = null;
            OverlayImage.Source = null;

            CurrentEDG = DataGroups[side];

            // With no overlay data the overlay flag is set at once, so the main image alone lifts
            // the cover.
            if (CurrentEDG.OverlayImageData == null)
            {
                overlayImageLoaded = true;
            }
            else
            {
                OverlayImage.Source = CurrentEDG.OverlayImageData.ImageName;
            }
            // The main image source is assigned after the overlay's, and both use the chosen
            // group's image names.
            MainImage.Source = CurrentEDG.ImageData.ImageName;
        }

        /// <summary>
        /// Removes only the newest stroke of the shown location and then rewrites every location's
        /// saved data; with no strokes nothing happens.
        /// </summary>
        private void UndoButtonClicked(object obj)
        {
            if (CurrentEDG.CompletedPaths.Count > 0)
            {
                CurrentEDG.CompletedPaths.RemoveAt(CurrentEDG.CompletedPaths.Count-1);
                SaveDataToAssessment();
                canvasView.InvalidateSurface();
            }
        }

        /// <summary>
        /// Converts the completed paths of every side to point strings and SVG path data and saves them to the
        /// assessment.  Returns whether any path was drawn.
        /// </summary>
        private bool SaveDataToAssessment()
        {
            // True when any group holds at least one stroke, not only when something changed in
            // this call; a restored drawing with no new strokes still returns true.
            bool shapeChanged = false;

            foreach (var item in DataGroups)
            {
                var parsedPoints = new List<string>();
                var svgList = new List<string>();

                //Update the image stats for each one.  Before we save data
                if (item.Value.ImageData.ImageHeightOnScreen == 0)
                {
                    //The mainImage has the location data
                    item.Value.ImageData.ImageXOnScreen = MainImage.X;
                    // A height of 0 means this group's on-screen box was never recorded; it is
                    // taken from MainImage, so a group that was never shown gets the size of
                    // whatever image is shown now. Touch presses refresh the box for the shown
                    // group.
                    item.Value.ImageData.ImageWidthOnScreen = MainImage.Width;
                    item.Value.ImageData.ImageYOnScreen = 0;
                    item.Value.ImageData.ImageHeightOnScreen = MainImage.Height;
                }

                foreach (var points in item.Value.CompletedPaths)
                {
                    shapeChanged = true;
                    // Each stroke becomes a point string in body-image pixels, converted from
                    // canvas pixels through the group's image box. For two points it builds "M" +
                    // "x1 y1L" + "x2 y2L", and the trim below drops the trailing L to give "Mx1
                    // y1Lx2 y2".
                    var parsedPointsString = "M";
                    foreach (var pt in points.Points)
                    {
                        parsedPointsString += $"{DrawingPageHelpers.ToBodyPixelX(canvasView, item.Value.ImageData, pt.X)} {DrawingPageHelpers.ToBodyPixelY(canvasView, item.Value.ImageData, pt.Y)}L";
                    }

                    parsedPointsString = parsedPointsString.Trim('L');

                    parsedPoints.Add(parsedPointsString);
                    // The raw SVG form keeps canvas pixel coordinates, which is what Init parses
                    // back on the next load.
                    svgList.Add(points.ToSvgPathData());
                }

                // The value is a JSON array of point strings; a group with no strokes still writes
                // "[]", which replaces any earlier drawing for that location.
                var measurement = new ZalriNor.Models.Realm.Measurement($"{Load.QuestionName}_{item.Value.Side}", JsonConvert.SerializeObject(parsedPoints));
                measurement.Attributes.Add(new ZalriNor.Models.Realm.UserAttribute("rawSvg", JsonConvert.SerializeObject(svgList)));

                // The image box values are stored next to the points so the points can be related
                // to the image they were drawn on.
                foreach (var item2 in item.Value.ImageData.GetAllAsUserAttribute())
                {
                    measurement.Attributes.Add(item2);
                }

                //Save to Realm
                Utils.App.RealmWrite(() =>
                {
                    // Each group is written in its own RealmWrite call.
                    Load.CurrentForm.Assessment.UM(measurement);
                });
            }

            
            return shapeChanged;
        }
        
        /// <summary>
        /// Handle clicking the Next button
        /// </summary>
        /// <param name="obj"></param>
        private async void NextButtonClicked(object obj)
        {
            // Saves first, so the return value reflects the strokes as they are now.
            var shapeChange = SaveDataToAssessment();
            
            // The survey's skip flag bypasses the empty-drawing prompt entirely.
            if(Load.Survey.ShouldSkipVerifyInputs)
            {
                //Don't ask to continue when dev override is on
                Save();
            }
            else if (!shapeChange)
            {
                // With no strokes on any location the user must confirm; answering No keeps them
                // on this page.
                if (await DisplayAlert(null, SharedMessages.DrawNoData, SharedMessages.Yes, SharedMessages.No))
                {
                    Save();
                }
            }
            else
            {
                Save();
            }
        }

        /// <summary>
        /// Marks the assessment done in Realm, lets the form's question handler finalize it if one
        /// is set, registers the form with the survey, and then hands the survey to the callback
        /// that moves on.
        /// </summary>
        private void Save()
        {
            Utils.App.RealmWrite(Load.CurrentForm.Assessment.UserIsDone);

            Load.CurrentForm.QuestionHandler?.FinalizeAssessment(Load.CurrentForm.Assessment);
            //Add to survey (but don't save)
            Load.Survey.AddForm(Load.CurrentForm);
                    
            //Continue to the next page
            Load.NextButtonCallback(Load.Survey);
        }
        
        //END NAV BUTTONS

        //BEGIN TOUCH

        private void OnTouchEffectAction(object sender, Effects.TouchActionEventArgs args)
        {
            // Each touch id goes through Pressed, then any number of Moved events, then Released
            // or Cancelled; events for ids not in inProgressPaths are ignored.
            switch (args.Type)
            {
                case TouchActionType.Pressed:
                    
                    //Update the image stats for each one.  Before we save data
                    CurrentEDG.ImageData.ImageXOnScreen = MainImage.X;
                    // Refreshed on every press, so the box SaveDataToAssessment uses matches the
                    // image as it is laid out now.
                    CurrentEDG.ImageData.ImageWidthOnScreen = MainImage.Width;
                    CurrentEDG.ImageData.ImageYOnScreen = 0;
                    CurrentEDG.ImageData.ImageHeightOnScreen = MainImage.Height;

                    // A second Pressed for an id already in progress is ignored, so its path is
                    // not restarted.
                    if (!inProgressPaths.ContainsKey(args.Id))
                    {
                        var path = new SKPath();
                        // Touch locations arrive in view units and are stored in canvas pixels,
                        // the same units the paint pass draws in.
                        path.MoveTo(ConvertToPixel(args.Location));
                        inProgressPaths.Add(args.Id, path);
                        canvasView.InvalidateSurface();
                    }
                    break;
                    
                case TouchActionType.Moved:
                    
                    if (inProgressPaths.ContainsKey(args.Id))
                    {
                        // Each move appends a straight segment, so the stroke is a polyline of the
                        // sampled touch points.
                        inProgressPaths[args.Id].LineTo(ConvertToPixel(args.Location));
                        canvasView.InvalidateSurface();
                    }
                    break;
                    
                case TouchActionType.Released:
                    
                    if (inProgressPaths.ContainsKey(args.Id))
                    {
                        // The same SKPath object moves into the current group and is saved at
                        // once, so every finished stroke is persisted.
                        CurrentEDG.CompletedPaths.Add(inProgressPaths[args.Id]);
                        SaveDataToAssessment();
                        inProgressPaths.Remove(args.Id);
                        canvasView.InvalidateSurface();
                    }
                    break;
                    
                case TouchActionType.Cancelled:
                    
                    if (inProgressPaths.ContainsKey(args.Id))
                    {
                        // A cancelled stroke is discarded without saving.
                        inProgressPaths.Remove(args.Id);
                        canvasView.InvalidateSurface();
                    }
                    break;
            }
        }

        #region Draw

        /// <summary>
        /// Every pass redraws from scratch: clear, record the device bounds, set the stroke width,
        /// then draw completed strokes and then in-progress strokes, so the live ones sit on top.
        /// </summary>
        void OnCanvasViewPaintSurface(object sender, SKPaintSurfaceEventArgs args)
        {
            SKCanvas canvas = args.Surface.Canvas;

            canvas.Clear();

            // deviceBounds must be set before GetScaledRadius runs, because that method reads its
            // height.
            canvas.GetDeviceClipBounds(out deviceBounds);

            // Stroke width
            paint.StrokeWidth = GetScaledRadius(23);
            
            foreach (var path in CurrentEDG.CompletedPaths)
            {
                canvas.DrawPath(path, paint);
            }

            foreach (var path in inProgressPaths.Values)
            {
                canvas.DrawPath(path, paint);
            }
        }
        
        /// <summary>
        /// Last device clip bounds seen by the paint pass; it is read only by GetScaledRadius.
        /// </summary>
        private SKRectI deviceBounds;

        /// <summary>
        /// Scales down our radius based on how big it should be depending on the screen size. 
        /// </summary>
        /// <param name="_radius">The size of our radius</param>
        /// <returns>The scaled radius</returns>
        private float GetScaledRadius(float _radius)
        {
            // The range runs from height/40 to height/8 of the canvas clip bounds, e.g. a height
            // of 2000 gives 50 to 250; ToRealValue maps the radius against that range, and the
            // result is truncated to a whole number.
            float fromLow = deviceBounds.Height / 40f;
            float fromHigh = deviceBounds.Height / 8f;
            return (int)Helpers.ConversionHelpers.ToRealValue((int)_radius, fromLow, fromHigh);
        }

        /// <summary>
        /// Converts a point in the points class to its location on the canvasview
        /// </summary>
        /// <param name="pt">Location of point in points</param>
        /// <returns>Where the point should show up on the canvas view</returns>
        private SKPoint ConvertToPixel(Point pt)
        {
            // Scales by the ratio of canvas pixels to view units; e.g. a canvas 1080 px wide in a
            // view 360 units wide maps x = 100 to 300.
            return new SKPoint((float)(canvasView.CanvasSize.Width * pt.X / canvasView.Width),
                (float)(canvasView.CanvasSize.Height * pt.Y / canvasView.Height));
        }

        /// <summary>
        /// Invalidate cache for the images in this page so future calls are bypassed.
        /// </summary>
        public static async void InvalidateCaches()
        {
            // Clears every cache level for each image URL in turn; the list also covers hand and
            // female body images that Init never loads.
            try
            {
                await CachedImage.InvalidateCache("https://cdn.bodyimages.example/applicationimages/Common/left_hand.png", CacheType.All, true);
                await CachedImage.InvalidateCache("https://cdn.bodyimages.example/applicationimages/Common/right_hand.png", CacheType.All, true);
                await CachedImage.InvalidateCache("https://cdn.bodyimages.example/applicationimages/Common/female_body.jpg", CacheType.All, true);
                await CachedImage.InvalidateCache("https://cdn.bodyimages.example/applicationimages/Common/male_body.jpg", CacheType.All, true);
                await CachedImage.InvalidateCache("https://cdn.bodyimages.example/applicationimages/Common/male_body_tp_overlay.png", CacheType.All, true);
                await CachedImage.InvalidateCache("https://cdn.bodyimages.example/applicationimages/Common/male_body_back.jpg", CacheType.All, true);
                await CachedImage.InvalidateCache("https://cdn.bodyimages.example/applicationimages/Common/male_body_back_tp_overlay.png", CacheType.All, true);
                await CachedImage.InvalidateCache("https://cdn.bodyimages.example/applicationimages/Common/male_body_side_left.jpg", CacheType.All, true);
                await CachedImage.InvalidateCache("https://cdn.bodyimages.example/applicationimages/Common/male_body_side_left_overlay.png", CacheType.All, true);
                await CachedImage.InvalidateCache("https://cdn.bodyimages.example/applicationimages/Common/male_body_side_right.jpg", CacheType.All, true);
                await CachedImage.InvalidateCache("https://cdn.bodyimages.example/applicationimages/Common/male_body_side_right_overlay.png", CacheType.All, true);
            }
            catch (Exception ex)
            {
                // The first failure stops the remaining invalidations and is logged, not rethrown;
                // because the method is async void, callers cannot await it or see the error.
                EventLogger.TrackError("DrawingPage.InvalidateCaches", ex);
            }
        }

        /// <summary>
        /// Preload the images on the drawing screen.
        /// </summary>
        public static async void PreloadImages()
        {
            try
            {
                // Images load one after another, each cached for 30 days and retried up to 10
                // times, 500 ms apart.
                var cacheDuration = TimeSpan.FromDays(30);
                await ImageService.Instance
                    .LoadUrl("https://cdn.bodyimages.example/applicationimages/Common/left_hand.png", cacheDuration)
                    .Retry(10, 500)
                    .PreloadAsync();
                await ImageService.Instance
                    .LoadUrl("https://cdn.bodyimages.example/applicationimages/Common/right_hand.png", cacheDuration)
                    .Retry(10, 500)
                    .PreloadAsync();
                await ImageService.Instance
                    .LoadUrl("https://cdn.bodyimages.example/applicationimages/Common/female_body.jpg", cacheDuration)
                    .Retry(10, 500)
                    .PreloadAsync();
                await ImageService.Instance
                    .LoadUrl("https://cdn.bodyimages.example/applicationimages/Common/male_body.jpg", cacheDuration)
                    .Retry(10, 500)
                    .PreloadAsync();
                await ImageService.Instance
                    .LoadUrl("https://cdn.bodyimages.example/applicationimages/Common/male_body_tp_overlay.png", cacheDuration)
                    .Retry(10, 500)
                    .PreloadAsync();
                await ImageService.Instance
                    .LoadUrl("https://cdn.bodyimages.example/applicationimages/Common/male_body_back.jpg", cacheDuration)
                    .Retry(10, 500)
                    .PreloadAsync();
                await ImageService.Instance
                    .LoadUrl("https://cdn.bodyimages.example/applicationimages/Common/male_body_back_tp_overlay.png", cacheDuration)
                    .Retry(10, 500)
                    .PreloadAsync();
                await ImageService.Instance
                    .LoadUrl("https://cdn.bodyimages.example/applicationimages/Common/male_body_side_left.jpg", cacheDuration)
                    .Retry(10, 500)
                    .PreloadAsync();
                await ImageService.Instance
                    .LoadUrl("https://cdn.bodyimages.example/applicationimages/Common/male_body_side_left_overlay.png", cacheDuration)
                    .Retry(10, 500)
                    .PreloadAsync();
                await ImageService.Instance
                    .LoadUrl("https://cdn.bodyimages.example/applicationimages/Common/male_body_side_right.jpg", cacheDuration)
                    .Retry(10, 500)
                    .PreloadAsync();
                await ImageService.Instance
                    .LoadUrl("https://cdn.bodyimages.example/applicationimages/Common/male_body_side_right_overlay.png", cacheDuration)
                    .Retry(10, 500)
                    .PreloadAsync();
            }
            catch (Exception ex)
            {
                // As in InvalidateCaches, the first failure skips the remaining preloads and is
                // only logged.
                EventLogger.TrackError("DrawingPage.PreloadImages", ex);
            }
        }
        #endregion
    }
}
//END TOUCH
