/*
 * Holds a word's identifier and title for Xamarin.Forms binding. It shows an asterisk after the
 * title when the word is marked selected, and only a change of background color notifies
 * listeners.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Xamarin.Forms;
namespace ZalriNor.Models.Touch
{
    public class WordViewModel : INotifyPropertyChanged
    {
        public string ID { get; }
        public string Title { get; private set; }
        public bool IsAlreadySelected { get; set; } = false;
        public string TitleDisplay
        {
            get
            {
                // For example, title cat reads "cat *" when IsAlreadySelected is true and "cat"
                // otherwise; the value is rebuilt on each read.
                return Title + (IsAlreadySelected ? " *" : "");
            }
        }
        private Color _backgroundColor = Color.FromHex("#488ccb");
        public WordViewModel(string title)
        {
            // The title-only form gives an empty ID, never null.
            ID = "";
            Title = title;
        }
        public WordViewModel(string id, string title)
        {
            ID = id;
            Title = title;
        }
        public Color BackgroundColor
        {
            get { return _backgroundColor; }
            set
            {
                _backgroundColor = value;
                OnPropertyChanged("BackgroundColor");
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Copying the handler to a local means a subscriber removed after the null check
            // cannot make the call hit null.
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
