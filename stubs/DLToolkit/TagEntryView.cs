// Stand-in for DLToolkit.Forms.Controls.TagEntryView: one templated, tappable view per tag item.
using System;
using System.Collections;
using Xamarin.Forms;

namespace DLToolkit.Forms.Controls
{
    /// <summary>
    /// Unlike DLToolkit's control, this stub has no text entry for adding tags.
    /// </summary>
    public class TagEntryView : StackLayout
    {
        IEnumerable _tagItems;

        public event EventHandler<ItemTappedEventArgs> TagTapped;

        public DataTemplate TagItemTemplate { get; set; }

        public IEnumerable TagItems
        {
            get => _tagItems;
            set
            {
                _tagItems = value;
                Children.Clear();
                foreach (var item in value ?? new object[0])
                {
                    var view = (View)TagItemTemplate.CreateContent();
                    view.BindingContext = item;
                    view.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(() => TagTapped?.Invoke(this, new ItemTappedEventArgs(null, item))) });
                    Children.Add(view);
                }
            }
        }
    }
}
