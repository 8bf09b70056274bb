/*
 * Builds and updates the series of a patient report chart held in ReportChartReference, drawing
 * each one from collections on the page's view model: stacked columns per symptom, reported and
 * dry weight lines, thick lines per medication and activity entry, bubbles per milestone, and
 * dashed heart-rate lines on a second axis. Each series gets a ClassId tag when it is created, and
 * the toggle handlers later find series by that tag to flip IsVisible, so the tag written at
 * creation and the tag searched for must match exactly. After a toggle or a change of visible
 * range, UpdateUi rescales medication stroke width and milestone bubble size for the day count
 * held in VisibleRange. A derived page must assign ReportChartReference and a
 * BasePatientReportPageViewModel binding context before any create or toggle method runs. Counts
 * of page opens and some button clicks are kept as integer strings in SecureStorage.
 */
using ZalriNor.Constants;
using ZalriNor.Helpers;
using ZalriNor.Images;
using ZalriNor.Models;
using ZalriNor.ViewModels;
using ZalriNor.ViewModels.PatientReport;
using ZalriNor.Views.Ecg;
using FFImageLoading.Forms;
using Syncfusion.SfChart.XForms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ZalriNor.Views.Core.PatientReport
{
    /// <summary>
    /// Holds the chart-building and toggle logic for report pages but never assigns
    /// ReportChartReference itself, so a derived page has to set it before any method here touches
    /// the chart.
    /// </summary>
    public abstract class BasePatientReportPage : ContentPage
    {
        /// <summary>
        /// Every series is added to and searched in this chart; each one needs a non-null ClassId,
        /// because the toggle and UpdateUi filters call ClassId.Equals on every series in the
        /// collection.
        /// </summary>
        protected SfChart ReportChartReference;

        /// <summary>
        /// Re-evaluated on every access; the as-cast gives null when the binding context is any
        /// other type, so every member reading ViewModel needs the context set first.
        /// </summary>
        private BasePatientReportPageViewModel ViewModel =>  BindingContext as BasePatientReportPageViewModel;
         
        public BasePatientReportPage()
        {           
            // The page-open counter is bumped without awaiting, so construction goes on while the
            // storage read and write finish in the background.
            IncreaseCount("PATIENT_REPORT_PAGE_OPEN_COUNT");
        }

        
        /// <summary>
        /// Adds one stacked column series and one legend entry per key of SymptomsChartData. All
        /// symptom series bind Date on x and CalculatedValueForChart on y, so columns for the same
        /// date stack on top of each other. isCad changes only the tooltip, adding a Nitroglycerin
        /// row above the ADLs and Activity rows.
        /// </summary>
        protected void HF_CAD_CreateSeriesForSymptoms(StackLayout stackLayout0, StackLayout stackLayout1, bool isCad)
        {
            foreach (var key in ViewModel.SymptomsChartData.Keys)
            {
                // IsVisible starts from VisibilityOfSymptoms, so series built while symptoms are
                // hidden stay hidden until SymptomsButtonClicked flips the flag; the SYMPTOM tag
                // is what that handler searches for.
                var series = new StackingColumnSeries()
                {
                    ItemsSource = ViewModel.SymptomsChartData[key].ItemsSource,
                    XBindingPath = "Date",
                    YBindingPath = "CalculatedValueForChart",
                    IsVisible = ViewModel.VisibilityOfSymptoms,

                    ClassId = "SYMPTOM",
                    ListenPropertyChange = true,
                    EnableAnimation = true,
                    AnimationDuration = 0.8,
                    Spacing = 0,
                    Width = 0.4,
                    EnableTooltip = true,

                    Color = ViewModel.SymptomsChartData[key].BackgroundColor,
                    TooltipTemplate = new DataTemplate(() =>
                    {
                        // The chart calls this factory to build each tooltip view; the binding
                        // paths below name properties of the symptom data item, not of the view
                        // model.
                        var outerStackLayout = new StackLayout() { Orientation = StackOrientation.Vertical };
                        outerStackLayout.Padding = 6;

                        // The symptom name sits above the grid and spans the whole tooltip width.
                        var symptomNameLabel = new Label() { TextColor = Color.White, FontFamily = PelvomexFontFamily.MediumFont, FontSize = PelvomexFontSize.Small };
                        symptomNameLabel.SetBinding(Label.TextProperty, "NameTextForTooltip");


                        // Names go in the auto-width left column and values right-aligned in the
                        // star column; two auto rows are declared up front for ADLs and Activity.
                        var innerGrid = new Grid();
                        innerGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Auto });
                        innerGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Star });
                        innerGrid.RowDefinitions.Add(new RowDefinition() { Height = GridLength.Auto });
                        innerGrid.RowDefinitions.Add(new RowDefinition() { Height = GridLength.Auto });

                        // gridRow pushes the later rows down when the Nitroglycerin row exists:
                        // with isCad true, ADLs lands in row 1 and Activity in row 2; otherwise
                        // they use rows 0 and 1.
                        var gridRow = 0;
                        if (isCad)
                        {
                            var nitroglycerinNameLabel = new Label() { TextColor = Color.White, FontFamily = PelvomexFontFamily.MediumFont, FontSize = PelvomexFontSize.Small };
                            nitroglycerinNameLabel.Text = "Nitroglycerin";
                            innerGrid.Children.Add(nitroglycerinNameLabel, 0, gridRow);

                            var nitroglycerinTimingLabel = new Label() { TextColor = Color.White, FontFamily = PelvomexFontFamily.MediumFont, FontSize = PelvomexFontSize.Small };
                            nitroglycerinTimingLabel.SetBinding(Label.TextProperty, "NitroglycerinTextForTooltip");
                            nitroglycerinTimingLabel.HorizontalOptions = LayoutOptions.End;
                            innerGrid.Children.Add(nitroglycerinTimingLabel, 1, gridRow);

                            // A third row is needed only in this branch, because the grid now
                            // holds three rows instead of two.
                            innerGrid.RowDefinitions.Add(new RowDefinition() { Height = GridLength.Auto });

                            gridRow++;
                        }

                        var additionalActivitiesNameLabel = new Label() { TextColor = Color.White, FontFamily = PelvomexFontFamily.MediumFont, FontSize = PelvomexFontSize.Small };
                        // The ADLs name and value labels share the ShowADLsText binding, so they
                        // show or hide together per data point.
                        additionalActivitiesNameLabel.SetBinding(IsVisibleProperty, "ShowADLsText");
                        additionalActivitiesNameLabel.Text = "ADLs";
                        innerGrid.Children.Add(additionalActivitiesNameLabel, 0, gridRow);

                        var additionalActivitiesTimingLabel = new Label() { TextColor = Color.White, FontFamily = PelvomexFontFamily.MediumFont, FontSize = PelvomexFontSize.Small };
                        additionalActivitiesTimingLabel.SetBinding(Label.TextProperty, "ADLsTextForTooltip");
                        additionalActivitiesTimingLabel.SetBinding(IsVisibleProperty, "ShowADLsText");
                        additionalActivitiesTimingLabel.HorizontalOptions = LayoutOptions.End;
                        innerGrid.Children.Add(additionalActivitiesTimingLabel, 1, gridRow);

                        gridRow++;

                        var activityOfDailyLivingNameLabel = new Label() { TextColor = Color.White, FontFamily = PelvomexFontFamily.MediumFont, FontSize = PelvomexFontSize.Small };
                        // The Activity name and value labels share ShowActivityText in the same
                        // way, so each row is either fully shown or fully hidden.
                        activityOfDailyLivingNameLabel.SetBinding(IsVisibleProperty, "ShowActivityText");
                        activityOfDailyLivingNameLabel.Text = "Activity";
                        innerGrid.Children.Add(activityOfDailyLivingNameLabel, 0, gridRow);

                        var activityOfDailyLivingTimingLabel = new Label() { TextColor = Color.White, FontFamily = PelvomexFontFamily.MediumFont, FontSize = PelvomexFontSize.Small };
                        activityOfDailyLivingTimingLabel.SetBinding(Label.TextProperty, "ActivityTextForTooltip");
                        activityOfDailyLivingTimingLabel.SetBinding(IsVisibleProperty, "ShowActivityText");
                        activityOfDailyLivingTimingLabel.HorizontalOptions = LayoutOptions.End;
                        innerGrid.Children.Add(activityOfDailyLivingTimingLabel, 1, gridRow);

                        outerStackLayout.Children.Add(symptomNameLabel);
                        outerStackLayout.Children.Add(innerGrid);

                        return outerStackLayout;
                    })
                };

                // Series are added in key order, which sets their stacking order in the chart.
                ReportChartReference.Series.Add(series);

                // One legend entry per key, using the same colour as the series so the key matches
                // the columns.
                AddToColorKey(stackLayout0, stackLayout1, ViewModel.SymptomsChartData[key].BackgroundColor,
                    ViewModel.SymptomsChartData[key].SymptomName);
            }
        }

        /// <summary>
        /// Adds two line series from separate sources, the reported weight and the dry weight, both
        /// plotting Date against ValueForChart. Both take their visibility from VisibilityOfWeight,
        /// so a single flag governs both lines.
        /// </summary>
        protected void CreateSeriesForWeight()
        {
            // ListenPropertyChange is off here, so changes to properties of existing weight items
            // are not listened for; only the items present in the source are drawn.
            var weightSeries = new LineSeries()
            {
                ItemsSource = ViewModel.WeightChartData.ItemsSource,
                XBindingPath = "Date",
                YBindingPath = "ValueForChart",
                IsVisible = ViewModel.VisibilityOfWeight,

                ClassId = "WEIGHT",
                ListenPropertyChange = false,
                EnableAnimation = true,
                AnimationDuration = 0.8,
                Opacity = 0.6,
                StrokeWidth = 3,
                EnableTooltip = true,

                Color = ViewModel.WeightChartData.BackgroundColor,
                TooltipTemplate = new DataTemplate(() =>
                {
                    var outerStackLayout = new StackLayout() { Orientation = StackOrientation.Vertical };
                    // The fixed 200 width gives each horizontal row room, so the FillAndExpand
                    // value label can push its right-aligned text to the far edge, opposite its
                    // caption.
                    outerStackLayout.WidthRequest = 200;
                    outerStackLayout.Padding = 6;
                    outerStackLayout.Spacing = 0;

                    var titleLabel = new Label() { TextColor = Color.White, FontFamily = PelvomexFontFamily.MediumFont, FontSize = PelvomexFontSize.Medium };
                    titleLabel.Text = "Weight";
                    titleLabel.HorizontalOptions = LayoutOptions.Start;
                    titleLabel.Margin = new Thickness(0, 0, 0, 6);

                    // Each row pairs a left-aligned caption with a value label that fills the rest
                    // of the row.
                    var reportedWeightStackLayout = new StackLayout() { Orientation = StackOrientation.Horizontal };
                    var reportedWeightLabel = new Label() { TextColor = Color.White, FontFamily = PelvomexFontFamily.MediumFont, FontSize = PelvomexFontSize.Small };
                    reportedWeightLabel.Text = "Reported Weight:";
                    reportedWeightLabel.HorizontalOptions = LayoutOptions.Start;
                    reportedWeightStackLayout.Children.Add(reportedWeightLabel);
                    var reportedWeightValueLabel = new Label() { TextColor = Color.White, FontFamily = PelvomexFontFamily.MediumFont, FontSize = PelvomexFontSize.Small };
                    reportedWeightValueLabel.SetBinding(Label.TextProperty, "TooltipValue");
                    reportedWeightValueLabel.HorizontalOptions = LayoutOptions.FillAndExpand;
                    reportedWeightValueLabel.HorizontalTextAlignment = TextAlignment.End;
                    reportedWeightStackLayout.Children.Add(reportedWeightValueLabel);


                    // Dry Weight and Change rows both hang on IsDryWeightToolTipValueVisible, so
                    // for points where it is false the tooltip shows only the title and the
                    // reported weight.
                    var dryWeightStackLayout = new StackLayout() { Orientation = StackOrientation.Horizontal };
                    var dryWeightLabel = new Label() { TextColor = Color.White, FontFamily = PelvomexFontFamily.MediumFont, FontSize = PelvomexFontSize.Small };
                    dryWeightLabel.Text = "Dry Weight:";
                    dryWeightLabel.HorizontalOptions = LayoutOptions.Start;
                    dryWeightLabel.SetBinding(IsVisibleProperty, "IsDryWeightToolTipValueVisible");
                    dryWeightStackLayout.Children.Add(dryWeightLabel);
                    var dryWeightValueLabel = new Label() { TextColor = Color.White, FontFamily = PelvomexFontFamily.MediumFont, FontSize = PelvomexFontSize.Small };
                    dryWeightValueLabel.SetBinding(Label.TextProperty, "DryWeightToolTipValue");
                    dryWeightValueLabel.SetBinding(IsVisibleProperty, "IsDryWeightToolTipValueVisible");
                    dryWeightValueLabel.HorizontalOptions = LayoutOptions.FillAndExpand;
                    dryWeightValueLabel.HorizontalTextAlignment = TextAlignment.End;
                    dryWeightStackLayout.Children.Add(dryWeightValueLabel);

                    var changeStackLayout = new StackLayout() { Orientation = StackOrientation.Horizontal };
                    var changeLabel = new Label() { TextColor = Color.White, FontFamily = PelvomexFontFamily.MediumFont, FontSize = PelvomexFontSize.Small };
                    changeLabel.Text = "Change:";
                    changeLabel.HorizontalOptions = LayoutOptions.Start;
                    changeLabel.SetBinding(IsVisibleProperty, "IsDryWeightToolTipValueVisible");
                    changeStackLayout.Children.Add(changeLabel);
                    var changeValueLabel = new Label() { TextColor = Color.White, FontFamily = PelvomexFontFamily.MediumFont, FontSize = PelvomexFontSize.Small };
                    changeValueLabel.SetBinding(Label.TextProperty, "WeightChangeToolTipValue");
                    changeValueLabel.SetBinding(IsVisibleProperty, "IsDryWeightToolTipValueVisible");
                    changeValueLabel.HorizontalOptions = LayoutOptions.FillAndExpand;
                    changeValueLabel.HorizontalTextAlignment = TextAlignment.End;
                    changeStackLayout.Children.Add(changeValueLabel);


                    outerStackLayout.Children.Add(titleLabel);
                    outerStackLayout.Children.Add(reportedWeightStackLayout);
                    outerStackLayout.Children.Add(dryWeightStackLayout);
                    outerStackLayout.Children.Add(changeStackLayout);

                    return outerStackLayout;
                })
            };

            // The reported-weight line is added before the dry-weight line, so it takes the
            // earlier place in the series collection.
            ReportChartReference.Series.Add(weightSeries);

            // A dashed stroke of 6 on, 6 off and a width of 4 set the dry-weight line apart from
            // the solid reported-weight line; its DRYWEIGHT tag differs from WEIGHT, so a filter
            // on one tag does not catch the other.
            var dryWeightSeries = new LineSeries()
            {
                ItemsSource = ViewModel.DryWeightChartData.ItemsSource,
                XBindingPath = "Date",
                YBindingPath = "ValueForChart",
                IsVisible = ViewModel.VisibilityOfWeight,

                ClassId = "DRYWEIGHT",
                ListenPropertyChange = false,
                EnableAnimation = true,
                AnimationDuration = 0.8,
                Opacity = 0.6,
                StrokeWidth = 4,
                EnableTooltip = true,

                Color = ViewModel.DryWeightChartData.BackgroundColor,
                StrokeDashArray = new double[] { 6, 6 },
                TooltipTemplate = new DataTemplate(() =>
                {
                    // Narrower 150 width because only one value row follows the title;
                    // TooltipValue here reads the dry-weight item's own value.
                    var outerStackLayout = new StackLayout() { Orientation = StackOrientation.Vertical };
                    outerStackLayout.WidthRequest = 150;
                    outerStackLayout.Padding = 6;
                    outerStackLayout.Spacing = 0;

                    var titleLabel = new Label() { TextColor = Color.White, FontFamily = PelvomexFontFamily.MediumFont, FontSize = PelvomexFontSize.Medium };
                    titleLabel.Text = "Dry Weight";
                    titleLabel.HorizontalOptions = LayoutOptions.Start;
                    titleLabel.Margin = new Thickness(0, 0, 0, 6);

                    var reportedWeightStackLayout = new StackLayout() { Orientation = StackOrientation.Horizontal };
                    var dryWeightLabel = new Label() { TextColor = Color.White, FontFamily = PelvomexFontFamily.MediumFont, FontSize = PelvomexFontSize.Small };
                    dryWeightLabel.Text = "Dry Weight: ";
                    dryWeightLabel.HorizontalOptions = LayoutOptions.Start;
                    reportedWeightStackLayout.Children.Add(dryWeightLabel);
                    var dryWeightValueLabel = new Label() { TextColor = Color.White, FontFamily = PelvomexFontFamily.MediumFont, FontSize = PelvomexFontSize.Small };
                    dryWeightValueLabel.SetBinding(Label.TextProperty, "TooltipValue");
                    dryWeightValueLabel.HorizontalOptions = LayoutOptions.FillAndExpand;
                    dryWeightValueLabel.HorizontalTextAlignment = TextAlignment.End;
                    reportedWeightStackLayout.Children.Add(dryWeightValueLabel);

                    outerStackLayout.Children.Add(titleLabel);
                    outerStackLayout.Children.Add(reportedWeightStackLayout);

                    return outerStackLayout;
                })
                
            };

            ReportChartReference.Series.Add(dryWeightSeries);
        }

        /// <summary>
        /// Adds one thick, semi-transparent line per medication key, so each course reads as a bar
        /// across its dates. The starting width of 22 matches the 7-day value; UpdateUi narrows it
        /// to 17 or 13 for longer ranges.
        /// </summary>
        protected void CreateSeriesForMedications()
        {
            foreach (var key in ViewModel.MedicationsChartData.Keys)
            {
                var medicationSeries = new LineSeries()
                {
                    ItemsSource = ViewModel.MedicationsChartData[key].ItemsSource,
                    XBindingPath = "Date",
                    YBindingPath = "ValueForChart",
                    IsVisible = ViewModel.VisibilityOfMedications,

                    ClassId = "MEDICATION",
                    ListenPropertyChange = true,
                    EnableAnimation = true,
                    AnimationDuration = 0.8,
                    Opacity = 0.4,
                    StrokeWidth = 22,
                    EnableTooltip = true,

                    Color = ViewModel.MedicationsChartData[key].BackgroundColor,
                    TooltipTemplate = new DataTemplate(() =>
                    {
                        // Tooltip lists the medication name, start date text and end date text
                        // from the hovered item, one per line.
                        var outerStackLayout = new StackLayout() { Orientation = StackOrientation.Vertical };
                        outerStackLayout.Padding = 6;

                        var nameLabel = new Label() { TextColor = Color.White, FontFamily = PelvomexFontFamily.MediumFont, FontSize = PelvomexFontSize.Small };
                        nameLabel.SetBinding(Label.TextProperty, "NameTextForTooltip");

                        var startLabel = new Label() { TextColor = Color.White, FontFamily = PelvomexFontFamily.MediumFont, FontSize = PelvomexFontSize.Small };
                        startLabel.SetBinding(Label.TextProperty, "StartDateTextForTooltip");

                        var endLabel = new Label() { TextColor = Color.White, FontFamily = PelvomexFontFamily.MediumFont, FontSize = PelvomexFontSize.Small };
                        endLabel.SetBinding(Label.TextProperty, "EndDateTextForTooltip");

                        outerStackLayout.Children.Add(nameLabel);
                        outerStackLayout.Children.Add(startLabel);
                        outerStackLayout.Children.Add(endLabel);

                        return outerStackLayout;
                    })
                };

                ReportChartReference.Series.Add(medicationSeries);
            }
        }

        /// <summary>
        /// Adds one bubble series per milestone key. Bubble size comes from each item's BubbleSize
        /// through the Size binding, which UpdateUi rewrites on every item, and
        /// ListenPropertyChange lets the chart pick up those rewrites.
        /// </summary>
        protected void CreateSeriesForMilestones()
        {
            foreach (var key in ViewModel.MilestonesChartData.Keys)
            {
                var milestoneSeries = new BubbleSeries()
                {
                    ItemsSource = ViewModel.MilestonesChartData[key].ItemsSource,
                    XBindingPath = "Date",
                    YBindingPath = "ValueForChart",
                    Size = "BubbleSize",
                    IsVisible = ViewModel.VisibilityOfMilestones,

                    ClassId = "MILESTONE",
                    ListenPropertyChange = true,
                    EnableAnimation = true,
                    AnimationDuration = 0.8,
                    StrokeWidth = 6,
                    EnableTooltip = true,

                    Color = ViewModel.MilestonesChartData[key].BackgroundColor,
                    TooltipTemplate = new DataTemplate(() =>
                    {
                        // Tooltip lists the milestone name, date text and classification text from
                        // the hovered item.
                        var outerStackLayout = new StackLayout() { Orientation = StackOrientation.Vertical };
                        outerStackLayout.Padding = 6;

                        var nameLabel = new Label() { TextColor = Color.White, FontFamily = PelvomexFontFamily.MediumFont, FontSize = PelvomexFontSize.Small };
                        nameLabel.SetBinding(Label.TextProperty, "NameTextForTooltip");

                        var dateLabel = new Label() { TextColor = Color.White, FontFamily = PelvomexFontFamily.MediumFont, FontSize = PelvomexFontSize.Small };
                        dateLabel.SetBinding(Label.TextProperty, "DateTextForTooltip");

                        var classificationLabel = new Label() { TextColor = Color.White, FontFamily = PelvomexFontFamily.MediumFont, FontSize = PelvomexFontSize.Small };
                        classificationLabel.SetBinding(Label.TextProperty, "ClassificationTextForTooltip");

                        outerStackLayout.Children.Add(nameLabel);
                        outerStackLayout.Children.Add(dateLabel);
                        outerStackLayout.Children.Add(classificationLabel);

                        return outerStackLayout;
                    })
                };

                ReportChartReference.Series.Add(milestoneSeries);
            }
        }

        /// <summary>
        /// Builds a single axis shared by every heart-rate series made in this call and places it
        /// opposite the main y axis, so heart rate gets its own scale. Its fixed bounds of 0 to 200
        /// hold the scale steady whatever the data or visible range.
        /// </summary>
        protected void CreateSeriesForHeartRate()
        {
            var heartRateAxis = new NumericalAxis()
            {
                ShowMajorGridLines = false,
                ShowMinorGridLines = false,
                EdgeLabelsVisibilityMode = EdgeLabelsVisibilityMode.Visible,
                EdgeLabelsDrawingMode = EdgeLabelsDrawingMode.Center,
                OpposedPosition = true,

                Minimum = 0,
                Maximum = 200,
                Title = new ChartAxisTitle()
                {
                    Text = "Heart Rate (bpm)",
                    TextColor = UI.MediumDarkTextColor,
                    FontFamily = PelvomexFontFamily.MediumFont,
                    FontSize = 10,
                    Margin =0
                },

                LabelStyle =
                {
                    FontSize = 10,
                    TextColor = UI.MediumDarkTextColor,
                    FontFamily = PelvomexFontFamily.MediumFont,
                    LabelAlignment = ChartAxisLabelAlignment.Center,
                    LabelsPosition = AxisElementPosition.Outside,
                    WrappedLabelAlignment = ChartAxisLabelAlignment.Start,
                    Margin = 0,
                }
            };

            // Each container in HeartRateChartDataList gets its own dashed line on the shared
            // axis, coloured by the container's BackgroundColor.
            foreach (var heartRateModelContainer in ViewModel.HeartRateChartDataList)
            {
                // Containers with no items are skipped; if every container is empty, no series is
                // added and the axis is attached to nothing, while the padding below is still
                // applied.
                if (heartRateModelContainer.ItemsSource.Count == 0)
                    continue;

                // Only the average is plotted; maximum, minimum and date appear in the tooltip
                // alone. The dashed 8-on, 8-off stroke and markers set these lines apart from the
                // weight lines.
                var averageHeartRateSeries = new LineSeries()
                {
                    XBindingPath = "Date",
                    YBindingPath = "AvgHeartRateValueForChart",
                    IsVisible = ViewModel.VisibilityOfHeartRate,
                    ItemsSource = heartRateModelContainer.ItemsSource,

                    ClassId = "HEARTRATE",
                    YAxis = heartRateAxis,
                    EnableTooltip = true,
                    EnableAnimation = true,
                    AnimationDuration = 0.8,
                    StrokeDashArray = new double[] { 8, 8 },

                    Color = heartRateModelContainer.BackgroundColor,
                    TooltipTemplate = new DataTemplate(() =>
                    {
                        var outerStackLayout = new StackLayout() { Orientation = StackOrientation.Vertical };
                        outerStackLayout.Padding = 6;

                        // Four lines from the hovered item: average, maximum, minimum, then date,
                        // in that order.
                        var averageLabel = new Label() { TextColor = Color.White, FontFamily = PelvomexFontFamily.MediumFont, FontSize = PelvomexFontSize.Small };
                        averageLabel.SetBinding(Label.TextProperty, "AvgHeartRateTooltipText");

                        var maxLabel = new Label() { TextColor = Color.White, FontFamily = PelvomexFontFamily.MediumFont, FontSize = PelvomexFontSize.Small };
                        maxLabel.SetBinding(Label.TextProperty, "MaxHeartRateTooltipText");

                        var minLabel = new Label() { TextColor = Color.White, FontFamily = PelvomexFontFamily.MediumFont, FontSize = PelvomexFontSize.Small };
                        minLabel.SetBinding(Label.TextProperty, "MinHeartRateTooltipText");

                        var dateLabel = new Label() { TextColor = Color.White, FontFamily = PelvomexFontFamily.MediumFont, FontSize = PelvomexFontSize.Small };
                        dateLabel.SetBinding(Label.TextProperty, "DateTooltipText");

                        outerStackLayout.Children.Add(averageLabel);
                        outerStackLayout.Children.Add(maxLabel);
                        outerStackLayout.Children.Add(minLabel);
                        outerStackLayout.Children.Add(dateLabel);

                        return outerStackLayout;
                    }),

                    DataMarker = new ChartDataMarker()
                    {
                        ShowMarker = true,
                        ShowLabel = false,
                        MarkerType = (DataMarkerType)10,
                        MarkerWidth = 10,
                    }
                };
                // The tag HEARTRATE is what RemoveHeartRateSeries matches when the lines are taken
                // away.
                ReportChartReference.Series.Add(averageHeartRateSeries);
            }

            // Top padding comes from the view model; the right padding is 0 while the heart-rate
            // axis sits on the opposite side, and RemoveHeartRateSeries sets it back to 16.
            ReportChartReference.ChartPadding = new Thickness(0, ViewModel.ChartPaddingTop, 0, 0);
        }

        /// <summary>
        /// Removes heart-rate series rather than hiding them, so showing them again needs a fresh
        /// CreateSeriesForHeartRate call, which HeartRateButtonClicked makes after loading.
        /// </summary>
        protected void RemoveHeartRateSeries()
        {
            // ToList copies the matches first, since removing from Series while enumerating a live
            // query over it would change the collection under the enumerator.
            foreach (var series in ReportChartReference.Series.Where(s => s.ClassId.Equals("HEARTRATE")).ToList())
            {
                ReportChartReference.Series.Remove(series);
            }
            ReportChartReference.ChartPadding = new Thickness(0, ViewModel.ChartPaddingTop, 16, 0);
        }


        /// <summary>
        /// Adds one thick line per entry of ActivityChartData, tagged ACTIVITY. UpdateUi rescales
        /// only MEDICATION lines, so this 22 width stays fixed across ranges.
        /// </summary>
        protected void CreateSeriesForActivity()
        {
            foreach (var dataContainer in ViewModel.ActivityChartData)
            {
                var activitySeries = new LineSeries()
                {
                    ItemsSource = dataContainer.ItemsSource,
                    XBindingPath = "Date",
                    YBindingPath = "ValueForChart",
                    IsVisible = ViewModel.VisibilityOfActivity,

                    ClassId = "ACTIVITY",
                    ListenPropertyChange = true,
                    EnableAnimation = true,
                    AnimationDuration = 0.8,
                    Opacity = 0.6,
                    StrokeWidth = 22,
                    EnableTooltip = true,

                    Color = dataContainer.BackgroundColor,
                    TooltipTemplate = new DataTemplate(() =>
                    {
                        // Tooltip has a title, an always-shown Streak row and a 60+ row whose
                        // visibility follows the item.
                        var outerStackLayout = new StackLayout() { Orientation = StackOrientation.Vertical };
                        outerStackLayout.WidthRequest = 150;
                        outerStackLayout.Padding = 6;

                        var activityLabel = new Label() { TextColor = Color.White, FontFamily = PelvomexFontFamily.MediumFont, FontSize = PelvomexFontSize.Medium };
                        activityLabel.Text = "Activity";

                        // Two-column grid with an auto-width caption on the left and the value
                        // right-aligned in the star column.
                        var sixtyMinuteStreakAverageValueGrid = new Grid();
                        sixtyMinuteStreakAverageValueGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Auto });
                        sixtyMinuteStreakAverageValueGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Star });

                        var sixtyMinuteStreakAverageNameLabel = new Label() { TextColor = Color.White, FontFamily = PelvomexFontFamily.MediumFont, FontSize = PelvomexFontSize.Small };
                        sixtyMinuteStreakAverageNameLabel.Text = "Streak";
                        sixtyMinuteStreakAverageValueGrid.Children.Add(sixtyMinuteStreakAverageNameLabel, 0, 0);

                        var sixtyMinuteStreakAverageLabel = new Label() { TextColor = Color.White, FontFamily = PelvomexFontFamily.MediumFont, FontSize = PelvomexFontSize.Small };
                        sixtyMinuteStreakAverageLabel.SetBinding(Label.TextProperty, "Streak");
                        sixtyMinuteStreakAverageLabel.HorizontalOptions = LayoutOptions.End;
                        sixtyMinuteStreakAverageValueGrid.Children.Add(sixtyMinuteStreakAverageLabel, 1, 0);

                        var sixtyMinuteStreakValueGrid = new Grid();
                        sixtyMinuteStreakValueGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Auto });
                        sixtyMinuteStreakValueGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Star });
                        // The whole 60+ row hides through the grid's own binding, so neither of
                        // its labels needs an IsVisible binding of its own.
                        sixtyMinuteStreakValueGrid.SetBinding(IsVisibleProperty, new Binding("SixtyPlusStreak"));

                        var sixtyMinuteStreakNameLabel = new Label() { TextColor = Color.White, FontFamily = PelvomexFontFamily.MediumFont, FontSize = PelvomexFontSize.Small };
                        sixtyMinuteStreakNameLabel.Text = "60+";
                        sixtyMinuteStreakValueGrid.Children.Add(sixtyMinuteStreakNameLabel, 0, 0);

                        var sixtyMinuteStreakLabel = new Label() { TextColor = Color.White, FontFamily = PelvomexFontFamily.MediumFont, FontSize = PelvomexFontSize.Small };
                        sixtyMinuteStreakLabel.SetBinding(Label.TextProperty, "SixtyPlusStreak");
                        sixtyMinuteStreakLabel.HorizontalOptions = LayoutOptions.End;
                        sixtyMinuteStreakValueGrid.Children.Add(sixtyMinuteStreakLabel, 1, 0);
                        
                        outerStackLayout.Children.Add(activityLabel);
                        outerStackLayout.Children.Add(sixtyMinuteStreakAverageValueGrid);
                        outerStackLayout.Children.Add(sixtyMinuteStreakValueGrid);

                        return outerStackLayout;
                    }),
                    DataMarker = new ChartDataMarker()
                    {
                        ShowLabel = true,
                        LabelStyle =
                        {
                            LabelPosition = (DataMarkerLabelPosition)3,
                            OffsetX = -9
                        },
                        LabelTemplate = new DataTemplate(() =>
                        {
                            // Each point's marker label is an icon whose visibility follows that
                            // point's ShowMarker, so only points that set it show the icon; the
                            // label style shifts it 9 units left.
                            var labelIcon = new CachedImage();
                            labelIcon.SetBinding(IsVisibleProperty, "ShowMarker");
                            labelIcon.Source = ImageReferences.activity_active;
                            labelIcon.WidthRequest = labelIcon.HeightRequest = 16;
                            return new ContentView { Content = labelIcon };
                        })
                    }
                };

                // Tagged series are added one per data container, so the activity toggle changes
                // every one of them.
                ReportChartReference.Series.Add(activitySeries);
            }
        }

        /// <summary>
        /// Reapplies range-dependent sizes. Medication stroke width and milestone bubble size both
        /// come from ViewModel.VisibleRange; for example, with 14 the medication lines get width
        /// 17, every milestone item gets BubbleSize 15, and each bubble series has its minimum and
        /// maximum radius set to 15. Virtual, so a derived page can add its own range adjustments.
        /// </summary>
        protected virtual void UpdateUi()
        {
            var strokeWidthForMedications = GetStrokeWidthForMedications(ViewModel.VisibleRange);
            
            // OfType narrows the set to line series before the tag test, so only line series
            // tagged MEDICATION change width.
            foreach (var mediationsSeries in ReportChartReference.Series.OfType<LineSeries>().Where(s => s.ClassId.Equals("MEDICATION")))
            {
                mediationsSeries.StrokeWidth = strokeWidthForMedications;
            }
            
            var bubbleSizeForMilestones = GetBubbleSizeForMilestones(ViewModel.VisibleRange);
            
            // BubbleSize is written on each milestone item, including items of hidden series, so
            // sizes are already right when milestones are shown again.
            foreach (var key in ViewModel.MilestonesChartData.Keys)
            {
                foreach (var model in ViewModel.MilestonesChartData[key].ItemsSource)
                {
                    model.BubbleSize = bubbleSizeForMilestones;
                }
            }

            foreach (var milestonesSeries in ReportChartReference.Series.OfType<BubbleSeries>().Where(s => s.ClassId.Equals("MILESTONE")))
            {
                // Setting minimum and maximum radius to the same value draws every bubble at that
                // radius, whatever the BubbleSize values say relative to each other.
                milestonesSeries.MinimumRadius = milestonesSeries.MaximumRadius = bubbleSizeForMilestones;
            }
        }

        /// <summary>
        /// Each toggle handler runs the same order: log, flip the view-model flag, copy the new
        /// flag to IsVisible on every series with the matching tag, then call UpdateUi. The flag is
        /// flipped first so the series take its new value.
        /// </summary>
        protected void SymptomsButtonClicked(object sender, EventArgs e)
        {
            EventLogger.LogEvent($"{GetType().Name} {"SymptomsButtonClicked"}");
            
            ViewModel.VisibilityOfSymptoms = !ViewModel.VisibilityOfSymptoms;
            
            foreach (var symptomsSeries in ReportChartReference.Series.Where(s => s.ClassId.Equals("SYMPTOM")))
            {
                symptomsSeries.IsVisible = ViewModel.VisibilityOfSymptoms;
            }

            UpdateUi();
        }

        /// <summary>
        /// Same toggle order as symptoms, then one is added to MILESTONES_CLICK_COUNT in
        /// SecureStorage.
        /// </summary>
        protected void MilestonesButtonClicked(object sender, EventArgs e)
        {
            EventLogger.LogEvent($"{GetType().Name} {"MilestonesButtonClicked"}");

            ViewModel.VisibilityOfMilestones = !ViewModel.VisibilityOfMilestones;

            foreach (var milestoneSeries in ReportChartReference.Series.Where(s => s.ClassId.Equals("MILESTONE")))
            {
                milestoneSeries.IsVisible = ViewModel.VisibilityOfMilestones;
            }
           
            UpdateUi();
            IncreaseCount("MILESTONES_CLICK_COUNT");
        }

        /// <summary>
        /// Same toggle order over MEDICATION series, then one is added to MEDICATIONS_CLICK_COUNT.
        /// </summary>
        protected void MedicationsButtonClicked(object sender, EventArgs e)
        {
            EventLogger.LogEvent($"{GetType().Name} {"MedicationsButtonClicked"}");

            ViewModel.VisibilityOfMedications = !ViewModel.VisibilityOfMedications;

            foreach (var medicationSeries in ReportChartReference.Series.Where(s => s.ClassId.Equals("MEDICATION")))
            {
                medicationSeries.IsVisible = ViewModel.VisibilityOfMedications;
            }

            UpdateUi();
            IncreaseCount("MEDICATIONS_CLICK_COUNT");
        }

        /// <summary>
        /// Same toggle order over ACTIVITY series, then one is added to ACTIVITY_CLICK_COUNT.
        /// </summary>
        protected void ActivityButtonClicked(object sender, EventArgs e)
        {
            EventLogger.LogEvent($"{GetType().Name} {"ActivityButtonClicked"}");

            ViewModel.VisibilityOfActivity = !ViewModel.VisibilityOfActivity;

            foreach (var activitySeries in ReportChartReference.Series.Where(s => s.ClassId.Equals("ACTIVITY")))
            {
                activitySeries.IsVisible = ViewModel.VisibilityOfActivity;
            }

            UpdateUi();
            IncreaseCount("ACTIVITY_CLICK_COUNT");
        }

        /// <summary>
        /// Heart rate is toggled by adding and removing series rather than by IsVisible. Hiding
        /// clears the flag and removes the lines at once; showing first runs
        /// ViewModel.LoadHeartRate, and only its callback sets the flag, builds the series and
        /// refreshes, so the series are built from whatever the loading left in
        /// HeartRateChartDataList.
        /// </summary>
        protected void HeartRateButtonClicked(object sender, EventArgs e)
        {
            EventLogger.LogEvent($"{GetType().Name} {"HeartRateButtonClicked"}");

            if (ViewModel.VisibilityOfHeartRate)
            {
                ViewModel.VisibilityOfHeartRate = false;
                RemoveHeartRateSeries();
                UpdateUi();
            }
            else
            {
                ViewModel.LoadHeartRate(() =>
                {
                    ViewModel.VisibilityOfHeartRate = true;
                    CreateSeriesForHeartRate();
                    UpdateUi();
                });
            }

            // The click count goes up straight away on either path, before any heart-rate loading
            // has finished.
            IncreaseCount("HEARTRATE_CLICK_COUNT");
        }

        /// <summary>
        /// Each range command sets VisibleRange in days and calls UpdateUi so medication widths and
        /// bubble sizes follow: 7, 14 and 30 give widths 22, 17 and 13 and bubble sizes 20, 15 and
        /// 10.
        /// </summary>
        public Command OneWeekTapped => new Command (() =>
        {
            EventLogger.LogEvent($"{GetType().Name} {"OneWeekTapped"}");

            ViewModel.VisibleRange = 7;
            UpdateUi();
        });

        public Command TwoWeekTapped => new Command(() =>
        {
            EventLogger.LogEvent($"{GetType().Name} {"TwoWeekTapped"}");

            ViewModel.VisibleRange = 14;
            UpdateUi();
        });

        /// <summary>
        /// 30 falls into the default branch of both size helpers, which match only 7 and 14.
        /// </summary>
        public Command OneMonthTapped => new Command(() =>
        {
            EventLogger.LogEvent($"{GetType().Name} {"OneMonthTapped"}");

            ViewModel.VisibleRange = 30;
            UpdateUi();
        });




        /// <summary>
        /// Adds one legend row: a 15 by 15 colour square beside the entry name.
        /// </summary>
        protected void AddToColorKey(StackLayout stackLayout0, StackLayout stackLayout1, Color backgroundColor, string name)
        {
            // Entries named DUMMY add no legend row, though the symptom series for that key is
            // still added to the chart.
            if (name == "DUMMY")
                return;

            var symptomColorIndicatorViewGrid = new Grid();
            symptomColorIndicatorViewGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = 15 });
            symptomColorIndicatorViewGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Star });
            symptomColorIndicatorViewGrid.RowDefinitions.Add(new RowDefinition() { Height = GridLength.Auto });

            // The square sits at the top left of a fixed 15-wide column, so a long name wraps in
            // the star column beside it.
            symptomColorIndicatorViewGrid.Children.Add(new ContentView()
            {
                BackgroundColor = backgroundColor,

                HeightRequest = 15,
                WidthRequest = 15,

                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Start,

                Margin = new Thickness(0, 1, 0, 0)
            }, 0, 0);

            symptomColorIndicatorViewGrid.Children.Add(new Label()
            {
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                FontFamily = PelvomexFontFamily.MediumFont,
                TextColor = UI.MediumDarkTextColor,
                Text = name,

                HorizontalOptions = LayoutOptions.StartAndExpand,
                VerticalOptions = LayoutOptions.Start,
            }, 1, 0);

            // Balances two legend columns: equal child counts send the entry to the first,
            // otherwise it goes to the second. Starting from two empty layouts, entries go first,
            // second, first, second, so the legend fills row by row across both columns.
            if (stackLayout0.Children.Count == stackLayout1.Children.Count)
                stackLayout0.Children.Add(symptomColorIndicatorViewGrid);
            else
                stackLayout1.Children.Add(symptomColorIndicatorViewGrid);
        }

        /// <summary>
        /// Reads a counter stored as a decimal string; a key that was never written comes back null
        /// and gives 0.
        /// </summary>
        protected static async Task<int> GetClickCount(string name)
        {
            var result = 0;
            var count = await SecureStorage.GetAsync(name);

            if (count != null)
            {
                // int.Parse expects the stored text to be a plain integer, as IncreaseCount writes
                // it.
                result = int.Parse(count);
            }

            return result;
        }

        /// <summary>
        /// Reads the stored string, adds one and writes it back; for example a stored 4 becomes 5,
        /// and a key with no entry is written as 1.
        /// </summary>
        protected static async void IncreaseCount(string name)
        {
            var count = await SecureStorage.GetAsync(name);

            if (count != null)
            {
                var countAsInt = int.Parse(count);
                countAsInt++;

                await SecureStorage.SetAsync(name, countAsInt.ToString());
            }
            else
            {
                await SecureStorage.SetAsync(name, 1.ToString());
            }
        }

        /// <summary>
        /// Maps visible range in days to medication line width: 7 gives 22, 14 gives 17, and any
        /// other value, including 30, gives 13.
        /// </summary>
        private double GetStrokeWidthForMedications(int days)
        {
            switch (days)
            {
                case 7:
                    return 22;
                case 14:
                    return 17;
                default:
                    return 13;
            }
        }

        /// <summary>
        /// Maps visible range in days to milestone bubble size: 7 gives 20, 14 gives 15, and any
        /// other value gives 10.
        /// </summary>
        private double GetBubbleSizeForMilestones(int days)
        {
            switch (days)
            {
                case 7:
                    return 20;
                case 14:
                    return 15;
                default:
                    return 10;
            }
        }

        protected void ExportTapped(object sender, EventArgs e) { }

        protected void HelpTapped(object sender, EventArgs e) { }

        /// <summary>
        /// Logs the tap, then pushes the ECG list page onto this page's navigation stack without
        /// awaiting the push.
        /// </summary>
        protected void ViewHeartRhythm_Tapped(object sender, EventArgs e)
        {
            EventLogger.LogEvent($"{GetType().Name} {"ViewHeartRhythm_Tapped"}");
            Navigation.PushAsync(new EcgListPage());
        }
    }
}
