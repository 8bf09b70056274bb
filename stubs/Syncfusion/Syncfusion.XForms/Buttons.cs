// Stand-in for Syncfusion.Buttons.XForms: check box and segmented control as plain Forms views.
using System;
using System.Collections;
using Xamarin.Forms;

namespace Syncfusion.XForms.Buttons
{
    /// <summary>
    /// Holds IsChecked only: nothing is drawn and a tap does not toggle it, unlike the library's
    /// check box.
    /// </summary>
    public class SfCheckBox : View
    {
        public bool? IsChecked { get; set; }
        public double BorderWidth { get; set; }
        public Color CheckedColor { get; set; }
        public Color TickColor { get; set; }
        public Color UncheckedColor { get; set; }
    }

    public class SelectionChangedEventArgs : EventArgs { }

    /// <summary>
    /// One tappable label per item; a tap selects that segment and raises SelectionChanged.
    /// </summary>
    public class SfSegmentedControl : StackLayout
    {
        IList _itemsSource;

        public SfSegmentedControl() { Orientation = StackOrientation.Horizontal; }

        public event EventHandler<SelectionChangedEventArgs> SelectionChanged;

        public int SelectedIndex { get; set; } = -1;

        public IList ItemsSource
        {
            get => _itemsSource;
            set
            {
                _itemsSource = value;
                Children.Clear();
                for (int i = 0; i < (value?.Count ?? 0); i++)
                {
                    int index = i;
                    var label = new Label { Text = value[i]?.ToString() };
                    label.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(() =>
                    {
                        SelectedIndex = index;
                        SelectionChanged?.Invoke(this, new SelectionChangedEventArgs());
                    }) });
                    Children.Add(label);
                }
            }
        }
    }
}
