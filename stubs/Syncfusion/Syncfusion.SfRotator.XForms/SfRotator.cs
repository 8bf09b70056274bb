// Stand-in for Syncfusion.SfRotator.XForms: shows the selected item of ItemsSource through ItemTemplate, and with EnableAutoPlay moves to the next one every NavigationDelay ms.
using System;
using System.Collections;
using System.Linq;
using Xamarin.Forms;

namespace Syncfusion.SfRotator.XForms
{
    public class SelectedIndexChangedEventArgs : EventArgs
    {
        public int Index { get; set; }
    }

    public class SfRotator : ContentView
    {
        public static readonly BindableProperty ItemsSourceProperty =
            BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(SfRotator), null,
                propertyChanged: (b, o, n) => ((SfRotator)b).ShowSelected());

        public static readonly BindableProperty SelectedIndexProperty =
            BindableProperty.Create(nameof(SelectedIndex), typeof(int), typeof(SfRotator), 0, BindingMode.TwoWay,
                propertyChanged: (b, o, n) =>
                {
                    var rotator = (SfRotator)b;
                    rotator.ShowSelected();
                    rotator.SelectionChanged?.Invoke(rotator, new SelectedIndexChangedEventArgs { Index = (int)n });
                });

        DataTemplate _itemTemplate;
        bool _playing;

        public event EventHandler<SelectedIndexChangedEventArgs> SelectionChanged;

        public IEnumerable ItemsSource
        {
            get => (IEnumerable)GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }

        public int SelectedIndex
        {
            get => (int)GetValue(SelectedIndexProperty);
            set => SetValue(SelectedIndexProperty, value);
        }

        public DataTemplate ItemTemplate
        {
            get => _itemTemplate;
            set { _itemTemplate = value; ShowSelected(); }
        }

        public bool EnableAutoPlay { get; set; }
        public int NavigationDelay { get; set; } = 2000;
        /// <summary>
        /// The dot colors are stored only; no navigation dots are drawn, unlike the library's
        /// rotator.
        /// </summary>
        public Color DotsBorderColor { get; set; }
        public Color SelectedDotColor { get; set; }
        public Color UnselectedDotColor { get; set; }

        int Count => ItemsSource?.Cast<object>().Count() ?? 0;

        void ShowSelected()
        {
            if (ItemTemplate == null || SelectedIndex < 0 || SelectedIndex >= Count)
            {
                Content = null;
                return;
            }
            // Builds only the selected item's view, with no swipe or slide between items as in the
            // library.
            var view = (View)ItemTemplate.CreateContent();
            view.BindingContext = ItemsSource.Cast<object>().ElementAt(SelectedIndex);
            Content = view;
        }

        protected override void OnParentSet()
        {
            base.OnParentSet();
            if (Parent == null || _playing || !EnableAutoPlay)
                return;
            _playing = true;
            Device.StartTimer(TimeSpan.FromMilliseconds(NavigationDelay), () =>
            {
                if (Count > 0)
                    SelectedIndex = (SelectedIndex + 1) % Count;
                return EnableAutoPlay;
            });
        }
    }
}
