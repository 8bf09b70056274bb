/*
 * Builds the dated point series for a 30-day patient report chart from stored assessments,
 * medication doses, tracking inputs and heart rate services. Each Prepare method reads the window
 * that starts at StartDate, together with the axis settings held on the instance such as
 * LeftAxisMinValue, LeftAxisMaxValue and the base chart values. It then appends containers of
 * points to the public readonly collections, so those settings must be assigned before the calls.
 * Protected helpers let derived code fill a temporary symptom map and move its entries into
 * SymptomsChartData in a chosen order. LoadHeartRate tries the platform health service first and
 * falls back to Human API. It splits the heart rate readings into segments at missing days and
 * uses IsActivitySpinnerVisible to stop overlapping loads.
 */
using ZalriNor.Constants;
using ZalriNor.Helpers;
using ZalriNor.Interfaces;
using ZalriNor.Models;
using ZalriNor.Models.HeartRate;
using ZalriNor.Models.Other;
using ZalriNor.Models.Realm;
using ZalriNor.Models.TrackingInputs;
using ZalriNor.Services.HumanApi;
using ZalriNor.ViewModels.TrackingInputs;
using ZalriNor.Views.Connections;
using ZalriNor.Views.Core.Components;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using static ZalriNor.Constants.AssessmentName;

namespace ZalriNor.ViewModels.PatientReport
{
    public class BasePatientReportPageViewModel : ObservableObject
    {
        /// <summary>
        /// Number of days in the report window; day i is StartDate.AddDays(i), and most loops here
        /// cover days 0 to 29.
        /// </summary>
        protected const int Range = 30;
        private int _visibleRange;
        private DateTime _minDateForPrimaryAxis;
        private bool _activitySpinnerVisibility;
        private double _leftAxisMaxValue;

        public readonly Dictionary<string, PatientReportPageSymptomModelContainer> SymptomsChartData;
        public readonly Dictionary<int, PatientReportPageMedicationModelContainer> MedicationsChartData;
        public readonly Dictionary<string, PatientReportPageMilestoneModelContainer> MilestonesChartData;
        public readonly List<PatientReportPageHeartRateModelContainer> HeartRateChartDataList;
        public readonly List<PatientReportPageActivityModelContainer> ActivityChartData;
        public readonly PatientReportPageWeightModelContainer WeightChartData;
        public readonly PatientReportPageDryWeightModelContainer DryWeightChartData;

        public bool VisibilityOfMilestones { get; set; }
        public bool VisibilityOfMedications { get; set; }
        public bool VisibilityOfHeartRate { get; set; }
        public bool VisibilityOfSymptoms { get; set; }
        public bool VisibilityOfActivity { get; set; }
        public bool VisibilityOfWeight { get; set; }

        public int VisibleRange
        {
            get => _visibleRange;
            set
            {
                SetProperty(ref _visibleRange, value);
                // The axis minimum comes from today, not StartDate: with VisibleRange 7 it is
                // today minus 7 days minus 12 hours, so points on the first day sit half a day
                // inside the axis rather than on its edge.
                var minDate = DateTime.Today;
                minDate = minDate.AddDays(-VisibleRange);
                MinDateForPrimaryAxis = minDate.AddHours(-12);
            }
        }
        public DateTime MinDateForPrimaryAxis
        {
            get => _minDateForPrimaryAxis;
            set => SetProperty(ref _minDateForPrimaryAxis, value);
        }
        public bool IsActivitySpinnerVisible
        {
            get => _activitySpinnerVisibility;
            set => SetProperty(ref _activitySpinnerVisibility, value);
        }
        public double LeftAxisMaxValue
        {
            get => _leftAxisMaxValue;
            set => SetProperty(ref _leftAxisMaxValue, value);
        }
        public DateTime MaxDateForPrimaryAxis { get; set; }
        public double BaseChartValueForActivities { get; set; }
        public double BaseChartValueForMedications { get; set; }
        public double MedicationsStepDividerValue { get; set; }
        public double LeftAxisMinValue { get; set; }
        public double MilestonesChartValue { get; set; }

        public double ChartPaddingTop { get; protected set; }

        protected List<string> CopyOfColorsForOtherSymptoms;
        /// <summary>
        /// First day of the report window. Every Prepare method and the heart rate segmentation
        /// read it, so it must be set before they run. Milestone and heart rate matching compare
        /// dates for equality against StartDate.AddDays(i), so a time-of-day part in StartDate
        /// would stop those matches.
        /// </summary>
        public DateTime StartDate;

        /// <summary>
        /// Creates the DUMMY series the first time it is called, then appends one point at value
        /// -100 for the given date on every call, including repeated calls for the same date.
        /// </summary>
        protected void TryAddDummySymptom(Dictionary<string, PatientReportPageSymptomModelContainer> tempChartData, DateTime currentDate)
        {
            if (!tempChartData.ContainsKey("DUMMY"))
            {
                tempChartData.Add("DUMMY", new PatientReportPageSymptomModelContainer
                {
                    SymptomName = "DUMMY"
                });
            }
            tempChartData["DUMMY"].ItemsSource.Add(new PatientReportPageSymptomModel
            {
                Date = currentDate,
                CalculatedValueForChart = -100,
                Name = "DUMMY"
            });
        }

        /// <summary>
        /// Moves one series from the temporary map into SymptomsChartData and removes the key from
        /// the temporary map whether or not it was present. Calling this for chosen keys before
        /// AddRestToSymptomsChartData adds those series ahead of the rest. Dictionary.Add throws if
        /// SymptomsChartData already holds the key.
        /// </summary>
        protected void AddToSymptomsChartData(Dictionary<string, PatientReportPageSymptomModelContainer> tempChartData, string key)
        {
            if (tempChartData.ContainsKey(key))
            {
                SymptomsChartData.Add(key, tempChartData[key]);
            }
            tempChartData.Remove(key);
        }

        protected void AddRestToSymptomsChartData(Dictionary<string, PatientReportPageSymptomModelContainer> tempChartData)
        {
            foreach (var key in tempChartData.Keys)
            {
                SymptomsChartData.Add(key, tempChartData[key]);
            }
            // The map is cleared only after the loop, because removing keys while enumerating Keys
            // would throw InvalidOperationException.
            tempChartData.Clear();
        }

        protected static string GetSymptomName(TrackingInputPageViewModel trackingInputPageViewModel, string symptomId)
        {
            // Fallback name returned when no tracking item's Id equals symptomId.
            var symptomName = "Other";
            var symptom = trackingInputPageViewModel.TrackingList.FirstOrDefault(t => t.Id.Equals(symptomId));
            if (symptom != null)
            {
                symptomName = symptom.Name;
            }
            return symptomName;
        }

        /// <summary>
        /// Turns runs of consecutive days that have qualifying answers into green bar series, one
        /// container per run, each drawn at BaseChartValueForActivities.
        /// </summary>
        public void PrepareActivities(AssessmentName assessmentName, string questionName)
        {
            EventLogger.LogEvent(GetType().Name + ".PrepareActivities");
            var allAssessments = User.SI.GetAllSafeAssessmentsDescending(assessmentName, StartDate);
            int streak = 0, sixtyPlusStreak = 0;
            // The loop includes i == Range so that a run reaching day 29 is closed by day 30 when
            // that day has no qualifying answer. A run is only written out when it is followed by
            // a day without one.
            for (var i = 0; i <= Range; i++)
            {
                var currentDate = StartDate.AddDays(i);
                // An assessment counts for the day only if it falls on this local date and its
                // MeVaDo value for the question, read with 3 passed as the second argument, is not
                // 3.
                var assessments = allAssessments.Where(a => a.DateTime.LocalDateTime.Date == currentDate.Date && a.MeVaDo(questionName, 3) != 3).ToList();
                if (assessments.Any())
                {
                    streak++;
                    // sixtyPlusStreak counts the trailing days of the current run that have a
                    // value of 2, and it resets to 0 on any day in the run without one.
                    if (assessments.Any(a => a.MeVaDo(questionName, 3) == 2))
                    {
                        sixtyPlusStreak++;
                    }
                    else
                    {
                        sixtyPlusStreak = 0;
                    }
                }
                else
                {
                    if (streak > 0)
                    {
                        // The local function reads streak and sixtyPlusStreak as they are at call
                        // time, so it must run before the reset below.
                        void AddStreakData(DateTime startDate)
                        {
                            var tempData = new PatientReportPageActivityModelContainer
                            {
                                BackgroundColor = Color.FromHex("#66BB6A")
                            };
                            // For a run on days 3 to 5, closed at i = 6, this point is at
                            // StartDate + 3 days − 6 hours and the next is at StartDate + 5 days +
                            // 6 hours, so the bar spans the run with six hours to spare on each
                            // side.
                            tempData.ItemsSource.Add(new PatientReportPageActivityModel
                            {
                                Date = startDate.AddDays(-1 * streak).AddHours(-6),
                                ValueForChart = BaseChartValueForActivities,
                                Streak = streak,
                                SixtyPlusStreak = sixtyPlusStreak
                            });
                            tempData.ItemsSource.Add(new PatientReportPageActivityModel
                            {
                                Date = startDate.AddDays(-1).AddHours(6),
                                ValueForChart = BaseChartValueForActivities,
                                ShowMarker = true,
                                Streak = streak,
                                SixtyPlusStreak = sixtyPlusStreak
                            });
                            ActivityChartData.Add(tempData);
                        }

                        AddStreakData(currentDate);
                    }
                    streak = sixtyPlusStreak = 0;
                }
            }
        }

        protected void PrepareWeights(AssessmentName assessmentName, string questionId, bool displayDryWeight)
        {
            EventLogger.LogEvent(GetType().Name + ".PrepareWeights");
            var allAssessments = User.SI.GetAllSafeAssessmentsDescending(assessmentName, StartDate);
            // Tracking inputs keyed DRYWEIGHT. Only the first entry's first value is used, as a
            // weight in pounds.
            var dryWeight = TrackingInformationContainer.SI.TrackingInputs.Where(x => x.Key == "DRYWEIGHT").ToList();
            var dryWeightStepDividerValue = 80d;
            // The scale maps 80 to 350 lbs onto LeftAxisMinValue to LeftAxisMaxValue, so both axis
            // values must be set before this call. With an axis of 0 to 100, the divisor is 2.7
            // and 215 lbs charts at (215 − 80) / 2.7 = 50.
            var weightStepDividerValue = (350 - dryWeightStepDividerValue) / (LeftAxisMaxValue - LeftAxisMinValue);
            var assessments = allAssessments.Where(a => a.MeVaDo(questionId) != 0);
            var dryPounds = 0d;
            if (dryWeight.Any())
            {
                // double.Parse throws if the stored text is not a number. When no dry weight
                // exists, dryPounds stays 0, so the weight-change tooltip equals the weight
                // itself.
                dryPounds = double.Parse(dryWeight.First().Value.First().Value);
            }
            foreach (var assessment in assessments)
            {
                var measurement = assessment.Me(questionId);
                var value = measurement.VaDo();
                string toolTip, dryWeightToolTip, weightChangeToolTip;
                // Kilogram entries get their tooltips in kg, but the value is converted to pounds
                // before charting, so every point shares the pound-based scale.
                if (measurement.AtVa("weight_unit") == "kg")
                {
                    var dryKilograms = dryPounds * 0.45359237;
                    toolTip = $"{value:F1} kg";
                    dryWeightToolTip = $"{dryKilograms:F1} kg";
                    weightChangeToolTip = $"{value - dryKilograms:F1} kg";
                    value *= 2.20462262185;
                }
                else
                {
                    toolTip = $"{value:F1} lbs";
                    dryWeightToolTip = $"{dryPounds:F1} lbs";
                    weightChangeToolTip = $"{value - dryPounds:F1} lbs";
                }

                // Points are dated at the local midnight of the assessment. The dry weight tooltip
                // is shown only when the caller asks for it and a dry weight exists.
                WeightChartData.ItemsSource.Add(new PatientReportPageWeightModel
                {
                    Date = assessment.DateTime.LocalDateTime.Date,
                    ValueForChart = (value - dryWeightStepDividerValue) / weightStepDividerValue + LeftAxisMinValue,
                    TooltipValue = toolTip,
                    IsDryWeightToolTipValueVisible = displayDryWeight && dryWeight.Any(),
                    DryWeightToolTipValue = dryWeightToolTip,
                    WeightChangeToolTipValue = weightChangeToolTip
                });
            }
            // Without a dry weight, no reference line is drawn.
            if (!dryWeight.Any())
            {
                return;
            }
            // The two points at the same height, on day 0 and day 29, form a flat dry weight line
            // across the window, labelled in whole pounds.
            DryWeightChartData.ItemsSource.Add(new PatientReportPageWeightModel
            {
                Date = StartDate,
                ValueForChart = (dryPounds - dryWeightStepDividerValue) / weightStepDividerValue + LeftAxisMinValue,
                TooltipValue = $"{dryPounds:F0} lbs"
            });
            DryWeightChartData.ItemsSource.Add(new PatientReportPageWeightModel
            {
                Date = StartDate.AddDays(29),
                ValueForChart = (dryPounds - dryWeightStepDividerValue) / weightStepDividerValue + LeftAxisMinValue,
                TooltipValue = $"{dryPounds:F0} lbs"
            });
        }

        public void PrepareMilestones()
        {
            EventLogger.LogEvent(GetType().Name + ".PrepareMilestones");
            var allAssessments = User.SI.GetAllSafeAssessmentsDescending(MILESTONE, StartDate);
            // For each of the 30 days, this picks the milestone assessments whose DATE answer
            // parses to that day. Unparseable dates become DateTime.MinValue and match no day in
            // the window.
            for (var i = 0; i < Range; i++)
            {
                var currentDate = StartDate.AddDays(i);
                allAssessments.Where(a =>
                {
                    DateTime dateTime = DateTime.TryParse(a.MeVa("DATE"), out var outDateTime) ? outDateTime : DateTime.MinValue;
                    return dateTime.Date == currentDate;
                }).ForEach(ms =>
                {
                    var classification = ms.MeVa("CLASSIFICATION");
                    var title = ms.MeVa("TITLE");
                    // Each classification gets one container, created on first use.
                    // Classifications other than the three listed keep the container's default
                    // BackgroundColor.
                    if (!MilestonesChartData.ContainsKey(classification))
                    {
                        var tempPointItemSource = new PatientReportPageMilestoneModelContainer();
                        if (classification.Equals("COMPLICATION"))
                        {
                            tempPointItemSource.BackgroundColor = Color.FromHex("#AC0E0E");
                        }
                        else if (classification.Equals("CHANGEINCARE"))
                        {
                            tempPointItemSource.BackgroundColor = Color.FromHex("#F4A234");
                        }
                        else if (classification.Equals("TREATMENT"))
                        {
                            tempPointItemSource.BackgroundColor = Color.FromHex("#4EA3A8");
                        }
                        MilestonesChartData.Add(classification, tempPointItemSource);
                    }
                    // Milestones are drawn on a single row at MilestonesChartValue, dated to the
                    // matched day rather than to the parsed time.
                    MilestonesChartData[classification].ItemsSource.Add(new PatientReportPageMilestoneModel
                    {
                        Date = currentDate,
                        ValueForChart = MilestonesChartValue,
                        Name = title,
                        Classification = classification
                    });
                });
            }
        }

        public void PrepareMedications()
        {
            EventLogger.LogEvent(GetType().Name + ".PrepareMedications");
            // A dose is kept when it overlaps the 30-day window; an ended dose is drawn up to
            // its end date.
            var allMedications = DoseWithProductViewModel.GetAsList(User.SI.GetAllSafeDosesDescending());
            // The last day of the window is StartDate + 29 days, which carries the time of day
            // from StartDate.
            var endDate = StartDate.AddDays(29);
            var medications = allMedications
                .Where(medication => medication.Dose.StartDate <= endDate && (!medication.Dose.EndDate.HasValue || medication.Dose.EndDate.Value.LocalDateTime.Date >= StartDate)).ToArray();
            for (var i = 0; i < medications.Length; i++)
            {
                var medication = medications[i];
                // Keys are the positions 0 to n − 1 in the filtered array, and colours cycle
                // through UI.Colors, so with 5 colours medication 6 reuses the second colour.
                MedicationsChartData.Add(i, new PatientReportPageMedicationModelContainer
                {
                    BackgroundColor = Color.FromHex(UI.Colors[i % UI.Colors.Count])
                });

                // Drawing starts at the later of the window start and the dose start, and ends at
                // the earlier of the dose end and the window end.
                var start = StartDate > medication.Dose.StartDate ? StartDate : medication.Dose.StartDate.LocalDateTime;
                var startDate = start.AddHours(-12);
                var end = medication.Dose.EndDate.HasValue ? new DateTime(Math.Min(medication.Dose.EndDate.Value.LocalDateTime.Ticks, endDate.Ticks)) : endDate;
                var endDateTime = end.AddHours(12);
                // Points are one day apart and run from 12 hours before the start to 12 hours
                // after the end. For a dose covering the whole window this gives 31 points, from
                // day 0 − 12 h to day 29 + 12 h.
                for (var pointDate = startDate; pointDate <= endDateTime; pointDate = pointDate.AddDays(1))
                {
                    // Evaluated as Base + ((i / divider) % LeftAxisMaxValue), using double
                    // division. With a divider of 2 and a maximum of 10, medication 3 sits 1.5
                    // above the base, giving each medication its own row until the offset wraps.
                    MedicationsChartData[i].ItemsSource.Add(new PatientReportPageMedicationModel
                    {
                        Date = pointDate,
                        ValueForChart = BaseChartValueForMedications + i / MedicationsStepDividerValue % LeftAxisMaxValue,
                        Name = medication.DisplayName,
                        StartDate = medication.Dose.StartDate.LocalDateTime,
                        EndDate = medication.Dose.EndDate?.LocalDateTime
                    });
                }
            }
        }

        public async void LoadHeartRate(Action successCallback)
        {
            EventLogger.LogEvent(GetType().Name + ".LoadHeartRate");
            // A visible spinner means a load is in progress, so a second call returns without
            // invoking the callback.
            if (IsActivitySpinnerVisible)
            {
                return;
            }
            // Data that is already loaded is reused, and the callback runs at once.
            if (HeartRateChartDataList.Count != 0)
            {
                successCallback.Invoke();
                return;
            }

            // These flags record why each source failed, and TryHumanApi reads them to choose the
            // message to show.
            var healthKitServiceIsNotReady = false;
            var healthKitServiceNoData = false;
            var humanApiServiceIsNotReady = false;
            var humanApiServiceError = false;
            // A null result means no health service is registered for the platform, and loading
            // falls back to Human API.
            var healthKitService = DependencyService.Get<IHealthKitService>();
            if (healthKitService != null)
            {
                if (await healthKitService.ShouldRequestPermission())
                {
                    healthKitServiceIsNotReady = true;
                    TryHumanApi();
                }
                else
                {
                    IsActivitySpinnerVisible = true;
                    // The service callback is marshalled to the main thread before touching bound
                    // properties. On an empty result, the spinner stays on while TryHumanApi takes
                    // over.
                    healthKitService.GetDailyMinMaxAverageHeartRate(Range, list => Device.BeginInvokeOnMainThread(() =>
                    {
                        if (list.Count == 0)
                        {
                            healthKitServiceNoData = true;
                            TryHumanApi();
                            return;
                        }
                        PopulateHeartRateChartData(list);
                        successCallback.Invoke();
                        IsActivitySpinnerVisible = false;
                    }));
                }
            }
            else
            {
                TryHumanApi();
            }

            void PopulateHeartRateChartData(List<MinMaxAverageHeartRateReading> list)
            {
                EventLogger.LogEvent(GetType().Name + ".PopulateHeartRateChartData");
                var tempChartData = new PatientReportPageHeartRateModelContainer();
                // Readings extend the current segment. Each day with no reading, or with an
                // average of 0, closes the current segment, even an empty one, and starts a new
                // one. Data on days 0 to 2 and 4 to 29 gives segments 0 to 2 and 4 to 29. Any call
                // leaves the list non-empty, so the next LoadHeartRate returns early.
                for (var i = 0; i < Range; i++)
                {
                    var currentDate = StartDate.AddDays(i);
                    // A reading matches only when its Date equals the window day exactly,
                    // including time of day.
                    var reading = list.FirstOrDefault(r => r.Date == currentDate);
                    if (reading != null && reading.AvgRate != 0)
                    {
                        tempChartData.ItemsSource.Add(new PatientReportPageHeartRateModel
                        {
                            Date = reading.Date,
                            MinHeartRate = reading.MinRate,
                            MaxHeartRate = reading.MaxRate,
                            AvgHeartRateValueForChart = reading.AvgRate
                        });
                    }
                    else
                    {
                        HeartRateChartDataList.Add(tempChartData);
                        tempChartData = new PatientReportPageHeartRateModelContainer();
                    }
                }
                if (tempChartData.ItemsSource.Count != 0)
                {
                    HeartRateChartDataList.Add(tempChartData);
                }
            }

            // Reads the stored Human API client id. An empty id or a token error ends at an alert;
            // a valid token hands the rest of the work to LoadHeartRateFromHumanApiService.
            async void TryHumanApi()
            {
                EventLogger.LogEvent(GetType().Name + ".TryHumanApi");
                var humanApiService = DependencyService.Get<IHumanApiService>();
                var clientId = User.SI.AtVa("humanapi_clientid");
                if (clientId == "")
                {
                    humanApiServiceIsNotReady = true;
                }
                else
                {
                    var accessToken = await humanApiService.GetAccessToken(clientId);
                    if (accessToken.Error == null)
                    {
                        LoadHeartRateFromHumanApiService(humanApiService, clientId, successCallback);
                        return;
                    }
                    humanApiServiceError = true;
                }

                // The spinner is cleared before any alert so that a later call is not blocked by
                // the guard at the top.
                IsActivitySpinnerVisible = false;
                // Both Human API failure cases lead to the connections prompt, whether or not
                // HealthKit also needed permission.
                if (healthKitServiceIsNotReady && (humanApiServiceIsNotReady || humanApiServiceError))
                {
                    ShowPopup();
                }
                else if (humanApiServiceIsNotReady || humanApiServiceError)
                {
                    ShowPopup();
                }
                else if (healthKitServiceNoData)
                {
                    PelvomexDisplayAlert.Show(null, $"We were unable to locate heart rate data. Please make sure this is authorized in your settings.", null, "Open Settings", true, async isOk =>
                    {
                        if (!isOk)
                        {
                            return;
                        }
                        await Launcher.OpenAsync(new Uri("App-Prefs:root"));
                    });
                }
                else
                {
                    ShowPopup();
                }
            }

            // Offers a shortcut that pushes ConnectionsPage onto the main page's navigation stack
            // when the user confirms.
            void ShowPopup()
            {
                PelvomexDisplayAlert.Show(null, $"It looks like you haven’t connected your health services to your profile yet. To view heart rate data, please go to “Health Tools” in the menu screen and tap “My Connections” for set up.", null, "My Connections", true, async isOk =>
                {
                    if (!isOk)
                    {
                        return;
                    }
                    await Application.Current.MainPage.Navigation.PushAsync(new ConnectionsPage());
                });
            }

            // The spinner stays on for the whole request and is cleared whether or not data
            // arrived. An empty result shows an alert without calling successCallback.
            async void LoadHeartRateFromHumanApiService(IHumanApiService humanApiService, string clientId, Action successCallback)
            {
                EventLogger.LogEvent(GetType().Name + ".PullHeartRateFromHumanApiService");
                IsActivitySpinnerVisible = true;
                var list = await humanApiService.GetDailyMinMaxAverageHeartRate(clientId, Range);
                if (list.Count == 0)
                {
                    PelvomexDisplayAlert.Show(null, $"We were unable to locate heart rate data.", null);
                }
                else
                {
                    PopulateHeartRateChartData(list);
                    successCallback.Invoke();
                }
                IsActivitySpinnerVisible = false;
            }
        }
    }
}
