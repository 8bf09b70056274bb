// Stand-in for Syncfusion.Expander.XForms: an accordion as a Forms stack of items whose header tap shows or hides the content.
using System.Collections.ObjectModel;
using Xamarin.Forms;

namespace Syncfusion.XForms.Accordion
{
    public enum ExpandMode { Multiple, SingleOrNone }

    public enum AutoScrollPosition { Top }

    /// <summary>
    /// Items and Children hold the same AccordionItems, whether added through Items (XAML) or
    /// through Children (BindableLayout).
    /// </summary>
    public class SfAccordion : StackLayout
    {
        public SfAccordion()
        {
            Items.CollectionChanged += (s, e) =>
            {
                foreach (View item in e.NewItems ?? new View[0])
                    if (!Children.Contains(item))
                        Children.Add(item);
            };
        }

        public ObservableCollection<AccordionItem> Items { get; } = new ObservableCollection<AccordionItem>();
        /// <summary>
        /// Stored only: SingleOrNone does not collapse the other items here, as the library does.
        /// </summary>
        public ExpandMode ExpandMode { get; set; }
        public AutoScrollPosition AutoScrollPosition { get; set; }

        /// <summary>
        /// Does nothing here; the library scrolls the item into view.
        /// </summary>
        public void BringIntoView(AccordionItem item) { }

        protected override void OnAdded(View view)
        {
            base.OnAdded(view);
            if (view is AccordionItem item && !Items.Contains(item))
                Items.Add(item);
        }
    }

    public class AccordionItem : StackLayout
    {
        public static readonly BindableProperty HeaderBackgroundColorProperty =
            BindableProperty.Create(nameof(HeaderBackgroundColor), typeof(Color), typeof(AccordionItem), Color.Default);

        View _header, _content;
        bool _isExpanded;

        public AccordionItem()
        {
            Spacing = 0;
        }

        public Color HeaderBackgroundColor
        {
            get => (Color)GetValue(HeaderBackgroundColorProperty);
            set => SetValue(HeaderBackgroundColorProperty, value);
        }

        public View Header
        {
            get => _header;
            set
            {
                if (_header != null)
                    Children.Remove(_header);
                _header = value;
                _header.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(() => IsExpanded = !IsExpanded) });
                Children.Insert(0, _header);
            }
        }

        public View Content
        {
            get => _content;
            set
            {
                if (_content != null)
                    Children.Remove(_content);
                _content = value;
                _content.IsVisible = _isExpanded;
                Children.Add(_content);
            }
        }

        public bool IsExpanded
        {
            get => _isExpanded;
            set
            {
                _isExpanded = value;
                if (_content != null)
                    _content.IsVisible = value;
            }
        }
    }
}
