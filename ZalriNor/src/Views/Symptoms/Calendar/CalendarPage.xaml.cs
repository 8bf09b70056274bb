/*
 * Shows a modal month calendar built on Syncfusion SfCalendar and returns a picked day. The
 * constructor parses the incoming date string, opens on that month, caps dates at the current
 * moment and shows the month header. The arrow handlers page months and refresh the header. Each
 * loaded cell gets a past, current or future template chosen by comparing its date with the
 * selected date and today. A tap passes the selected date to the callback and closes the modal.
 */
using System;
using System.Globalization;
using ZalriNor.Helpers;
using ZalriNor.Surveys;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalriNor.Views.Symptoms.Calendar
{
    public partial class CalendarPage : ContentPage
    {
        /// <summary>
        /// Compared with == against each cell's date, so a parsed value carrying a time of day
        /// matches no cell and never gets the current-date template.
        /// </summary>
        private readonly DateTime _selectedDate;
        private readonly Action<DateTime> _callback;
        /// <summary>
        /// A single settings object is assigned to the calendar once, and every cell load
        /// overwrites its CellTemplate.
        /// </summary>
        private readonly Syncfusion.SfCalendar.XForms.MonthViewSettings _monthViewSettings = new Syncfusion.SfCalendar.XForms.MonthViewSettings();

        public CalendarPage(string selectedDate, Action<DateTime> callback)
        {
            InitializeComponent();

            _callback = callback;
            // Parsing uses the current culture and throws if the string cannot be parsed.
            _selectedDate = DateTime.Parse(selectedDate);
            Calendar.MoveToDate = _selectedDate;
            Calendar.MonthViewSettings = _monthViewSettings;
            // MaxDate includes the current time of day, not just today's date.
            Calendar.MaxDate = DateTime.Now;
            MonthName.Text = CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(Calendar.MoveToDate.Month) + " " + Calendar.MoveToDate.Year;
        }

        private void CloseButton_Clicked(System.Object sender, System.EventArgs e)
        {
            // The try block catches only synchronous throws, because the Task returned by
            // PopModalAsync is not awaited.
            try
            {
                this.Navigation.PopModalAsync();
            }
            catch { }
        }

        private void PreviousMonth_Clicked(System.Object sender, System.EventArgs e)
        {
            // The header is recomputed from MoveToDate after each move so it follows the displayed
            // month.
            Calendar.Backward();
            UpdateMonthName();
        }

        private void NextMonth_Clicked(System.Object sender, System.EventArgs e)
        {
            Calendar.Forward();
            UpdateMonthName();
        }

        private void UpdateMonthName()
        {
            MonthName.Text = CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(Calendar.MoveToDate.Month) + " " + Calendar.MoveToDate.Year;
        }

        void calendar_OnMonthCellLoaded(System.Object sender, Syncfusion.SfCalendar.XForms.MonthCellLoadedEventArgs e)
        {
            // Worked cases: an earlier unselected day gets the past template and the blue arrow
            // tint, and the selected day gets the current template. A day after now gets the
            // future template and the grey tint. Today, when not selected, falls to the final else
            // and also gets the past template. The arrow tint ends up set by whichever cell loaded
            // last.
            if (e.Date != _selectedDate && e.Date < DateTime.Today)
            {
                RightArrow.TintColor = Color.FromHex("#488ccb");
                _monthViewSettings.CellTemplate = new DataTemplate(() => new PastDateCell());
            }
            else if (e.Date == _selectedDate)
                _monthViewSettings.CellTemplate = new DataTemplate(() => new CurrentDateCell());
            else if (e.Date > DateTime.Now)
            {
                RightArrow.TintColor = Color.FromHex("#E0E0E0");
                _monthViewSettings.CellTemplate = new DataTemplate(() => new FutureDateCell());
            }
            else
                _monthViewSettings.CellTemplate = new DataTemplate(() => new PastDateCell());
            _monthViewSettings.SelectionShape = Syncfusion.SfCalendar.XForms.SelectionShape.Fill;
            // Each cell binds to its day number as text, so the 7th shows "7".
            e.CellBindingContext = new DayViewModel(e.Date.Day.ToString());
            _monthViewSettings.DateSelectionColor = Color.White;
            _monthViewSettings.TodaySelectionBackgroundColor = Color.White;
        }

        void calendar_OnCalendarTapped(System.Object sender, Syncfusion.SfCalendar.XForms.CalendarTappedEventArgs e)
        {
            // A tap that leaves no selection returns here and keeps the page open.
            var selectedDate = (sender as Syncfusion.SfCalendar.XForms.SfCalendar).SelectedDate;
            if (!selectedDate.HasValue) return;

            // The callback runs before the modal is popped, so the caller receives the date even
            // if closing fails.
            _callback(selectedDate.Value);
            try
            {
                this.Navigation.PopModalAsync();
            }
            catch { }
        }
    }

    /// <summary>
    /// DayNumber raises a property-change notification on every set, so a cell bound to it
    /// refreshes when the value is replaced.
    /// </summary>
    public class DayViewModel : ObservableObject
    {
        string dayNumber;
        public DayViewModel(string dayNumber)
        {
            DayNumber = dayNumber;
        }

        public string DayNumber
        {
            get => dayNumber;

            set
            {
                dayNumber = value;
                OnPropertyChanged(nameof(DayNumber));
            }
        }

    }
}
