/*
 * Holds the bindable state shared by connection list pages: a page title, an empty-state layout
 * with its text and icon, and an activity spinner flag.
 */
using ZalriNor.Data;
using ZalriNor.Helpers;

using Xamarin.Forms;

namespace ZalriNor.ViewModels.Connections
{
    public class BaseConnectionListPageViewModel : ObservableObject
    {
        // Page title
        public string PageTitle { get; set; }

        /// <summary>
        /// Starts true, so the empty-state layout shows until something sets it false.
        /// </summary>
        bool _isEmptyLayoutVisible = true;
        public bool IsEmptyLayoutVisible
        {
            get => _isEmptyLayoutVisible;
            set => SetProperty(ref _isEmptyLayoutVisible, value);
        }

        // Empty layout text
        public string PrimaryText { get; set; }
        /// <summary>
        /// Like PageTitle, PrimaryText and IconSource, this is a plain auto-property with no change
        /// notification, so a value set after binding won't reach the view.
        /// </summary>
        public string SecondaryText { get; set; }

        // Empty layout icon
        public ImageSource IconSource { get; set; }

        bool _isActivitySpinnerVisible;
        public bool IsActivitySpinnerVisible
        {
            get => _isActivitySpinnerVisible;
            set => SetProperty(ref _isActivitySpinnerVisible, value);
        }

        public Command ItemSelected
        {
            get => new Command((_) =>
            {

            });
        }
    }
}
