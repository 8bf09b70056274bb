/*
 * Bindable symptom choice whose Selected flag switches its dot, background and text colors between
 * a blue and white scheme.
 */
using ZalriNor.Constants;
using ZalriNor.Helpers;
using Xamarin.Forms;

namespace ZalriNor.Models.Other
{
    public class SymptomEntryModel : ObservableObject
    {
        public string Id { get; set; }
        public string Name { get; set; }

        private bool selected;
        /// <summary>
        /// Raises a change only for DotColor. BackgroundColor, TextColor and Selected itself raise
        /// no notice here, even though they also depend on this value.
        /// </summary>
        public bool Selected
        {
            get { return selected; }
            set
            {
                selected = value;
                OnPropertyChanged("DotColor");
            }
        }

        public Color DotColor { get { return Selected ? UI.PelvomexBlue : UI.PlaceholderColor; } }
        /// <summary>
        /// BackgroundColor and TextColor swap the same two hex colors, so selected items show white
        /// text on blue.
        /// </summary>
        public string BackgroundColor { get { return Selected ? "#488ccb" : Xamarin.Forms.Color.White.ToHex(); } }
        public string TextColor { get { return Selected ? Xamarin.Forms.Color.White.ToHex() : "#488ccb"; } }

        public bool DeselectsAll { get; set; }
    }
}
