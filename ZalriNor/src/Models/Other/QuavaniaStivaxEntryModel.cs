/*
 * Bindable entry with an id, a name and an AssessmentName, whose background and text colours swap
 * when Selected changes.
 */
using ZalriNor.Constants;
using ZalriNor.Extensions;
using ZalriNor.Helpers;
using Xamarin.Forms;

namespace ZalriNor.Models.Other
{
    public class QuavaniaStivaxEntryModel : ObservableObject
    {
        private bool selected;
        /// <summary>
        /// The setter notifies BackgroundColor and TextColor, which derive from Selected, so bound
        /// views repaint; no notice is raised for Selected itself.
        /// </summary>
        public bool Selected
        {
            get => this.selected;
            set
            {
                this.selected = value;
                OnPropertyChanged(nameof(BackgroundColor));
                OnPropertyChanged(nameof(TextColor));
            }
        }
        public string Id { get; set; }
        public string Name { get; set; }
        public AssessmentName AssessmentName { get; set; }
        public string BackgroundColor
        {
            get => Selected ? "#488ccb" : Color.White.ToHex();
        }
        public string TextColor
        {
            get => Selected ? Color.White.ToHex() : "#488ccb";
        }
    }
}
