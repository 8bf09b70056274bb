/*
 * Shows a confirmation page that dismisses its modal after a delay and logs its display.
 */
using ZalriNor;
using ZalriNor.Data;
using Xamarin.Forms;

namespace NAVIGATER.Views
{
	public partial class FeedbackSubmittedPage : ContentPage
	{
		public FeedbackSubmittedPage()
		{
			InitializeComponent();
			// Pops whichever modal is topmost when the delay ends, not necessarily this page.
			Utils.DelayAction(()=>Application.Current.MainPage.Navigation.PopModalAsync(), 1200);
			EventLogger.LogEvent(this.GetType().Name);
		}
	}
}
