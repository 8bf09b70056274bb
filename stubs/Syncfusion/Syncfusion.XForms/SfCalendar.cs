// Stand-in for Syncfusion.SfCalendar.XForms: a plain Forms view holding the shown month and the selection.
using System;
using Xamarin.Forms;

namespace Syncfusion.SfCalendar.XForms
{
    public enum SelectionShape { Circle, Fill }

    public class MonthViewSettings
    {
        public DataTemplate CellTemplate { get; set; }
        public SelectionShape SelectionShape { get; set; }
        public Color DateSelectionColor { get; set; }
        public Color TodaySelectionBackgroundColor { get; set; }
    }

    public class MonthCellLoadedEventArgs : EventArgs
    {
        public DateTime Date { get; set; }
        public object CellBindingContext { get; set; }
    }

    public class CalendarTappedEventArgs : EventArgs { }

    /// <summary>
    /// Nothing is drawn and neither event is raised, unlike the library's calendar, which loads and
    /// taps month cells.
    /// </summary>
    public class SfCalendar : View
    {
        public event EventHandler<MonthCellLoadedEventArgs> OnMonthCellLoaded;
        public event EventHandler<CalendarTappedEventArgs> OnCalendarTapped;

        public DateTime? SelectedDate { get; set; }
        public DateTime MoveToDate { get; set; } = DateTime.Today;
        public DateTime MaxDate { get; set; } = DateTime.MaxValue;
        public MonthViewSettings MonthViewSettings { get; set; }

        public void Forward() => MoveToDate = MoveToDate.AddMonths(1);
        public void Backward() => MoveToDate = MoveToDate.AddMonths(-1);
    }
}
