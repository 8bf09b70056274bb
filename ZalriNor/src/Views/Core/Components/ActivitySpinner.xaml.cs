/*
 * Overlay layout that shows a wait message: Show and Hide queue their label and visibility changes
 * onto the main thread, while UpdateMessage sets the text directly on the caller's thread.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalriNor.Views.Core.Components
{
    public partial class ActivitySpinner : AbsoluteLayout
    {
        public ActivitySpinner()
        {
            InitializeComponent();
        }

        public void Show(string message = "Please wait...")
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                pleaseWaitLabel.Text = message;
                this.IsVisible = true;
            });
        }

        public void Hide()
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                this.IsVisible = false;
            });
            
        }

        internal void UpdateMessage(string message)
        {
            // A null or empty message leaves the current text in place.
            if(!string.IsNullOrEmpty(message))
            {
                pleaseWaitLabel.Text = message;
            }
        }
    }
}
