/*
 * Shows a glossary video entry; tapping it logs the tap and opens a video page for the bound item.
 */
using Pelvomex.Shared.Models.CareUpdate.Glossary;
using ZalriNor;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace NAVIGATER.Views.GlossaryItemViews
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class VideoGlossaryItemView : ContentView
	{
		public VideoGlossaryItemView (VideoGlossaryItem item)
		{
            // The item becomes the binding context before the XAML loads, so its bindings read
            // from it.
            BindingContext = item;
            InitializeComponent ();
		}
		private void VideoGlossaryItemView_Tapped(object sender, EventArgs e)
		{
            EventLogger.LogEvent(GetType().Name + " VideoGlossaryItemView_Tapped");
            // The cast yields null if the binding context is no longer a VideoGlossaryItem.
            var page = new VideoPage(BindingContext as VideoGlossaryItem);
			Navigation.PushAsync(page);
		}
    }
}
