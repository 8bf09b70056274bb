/*
 * Holds the shared state of a symptom-reporting page: the selected date (defaulting to now), the
 * prompt text, the symptom entry list and the next-button colour. The two date texts are computed
 * from SelectedDateTime on every read. Because SelectedDateTime is a plain auto-property that
 * raises no change notification, the calendar callback must announce both derived texts itself
 * after it replaces the date.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using ZalriNor.Models.Other;
using ZalriNor.Extensions;
using ZalriNor.Constants;
using ZalriNor.Views.Core;
using ZalriNor.Views.Symptoms.Calendar;

namespace ZalriNor.ViewModels
{
    public class BaseReportSymptomsPageViewModel : BasePelvomexViewModel
    {
        public DateTime SelectedDateTime { get; set; } = DateTime.Now;

        public string PrimaryText { get; set; } = "Are you experiencing any of the following symptoms today?";

        public List<SymptomEntryModel> EntryList { get; set; } = new List<SymptomEntryModel>();

        public string SelectedDateText
        {
            get { return SelectedDateTime.ToHumanLongDateString(); }
        }

        public string ReportingForText
        {
            get
            {
                return "You are reporting for " + SelectedDateText;
            }
        }

        public Color NextButtonBackgroundColor
        {
            get { return _nextButtonBackgroundColor; }
            set { SetProperty(ref _nextButtonBackgroundColor, value); }
        }
        private Color _nextButtonBackgroundColor = UI.PelvomexBlue;

        public Command NextButtonCommand { get; set; }

        /// <summary>
        /// Each read of this property builds a new Command. Executing it opens the calendar
        /// modally, seeded with the current date text.
        /// </summary>
        public Command OpenCalendarCommand
        {
            get
            {
                return new Command(() =>
                {
                    Navigation.PushModalAsync(new PelvomexNavigationPage(new CalendarPage(SelectedDateText,
                        date =>
                        {
                            // Only the year, month and day come from the picked date; the time of
                            // day is kept from the current value. For example, a current value of
                            // 14:30:05 and a pick of 3 March gives 3 March 14:30:05.
                            SelectedDateTime = new DateTime(date.Year, date.Month, date.Day,
                                SelectedDateTime.Hour, SelectedDateTime.Minute, SelectedDateTime.Second,
                                SelectedDateTime.Millisecond);
                            // Without these two calls, labels bound to the derived texts would
                            // keep showing the old date, since changing SelectedDateTime announces
                            // nothing.
                            OnPropertyChanged(nameof(SelectedDateText));
                            OnPropertyChanged(nameof(ReportingForText));
                        })));
                });
            }
        }
    }
}
