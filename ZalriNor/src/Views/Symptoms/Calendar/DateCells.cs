/*
 * Three cells share one layout: a centred label bound to DayNumber of the cell's BindingContext,
 * with text and background colours passed to the protected constructor. Past days use #488ccb text
 * on transparent, the current day white on #488ccb, and future days #E0E0E0 on transparent.
 */
using Xamarin.Forms;

namespace ZalriNor.Views.Symptoms.Calendar
{
    /// <summary>
    /// Month cells for CalendarPage; each shows the DayNumber of its DayViewModel.
    /// </summary>
    public class PastDateCell : ContentView
    {
        public PastDateCell() : this(Color.FromHex("#488ccb"), Color.Transparent) { }

        protected PastDateCell(Color textColor, Color backgroundColor)
        {
            var label = new Label { TextColor = textColor, HorizontalTextAlignment = TextAlignment.Center, VerticalTextAlignment = TextAlignment.Center };
            label.SetBinding(Label.TextProperty, nameof(DayViewModel.DayNumber));
            BackgroundColor = backgroundColor;
            Content = label;
        }
    }

    public class CurrentDateCell : PastDateCell
    {
        public CurrentDateCell() : base(Color.White, Color.FromHex("#488ccb")) { }
    }

    public class FutureDateCell : PastDateCell
    {
        public FutureDateCell() : base(Color.FromHex("#E0E0E0"), Color.Transparent) { }
    }
}
