using Xamarin.Forms;

namespace NAVIGATER.Views
{
	public partial class FeedbackMainPage : ContentPage
	{
	}
}
