/*
 * Builds a list item telling the user when automatic sign-out happens, 24 hours after the
 * reminder's stored time.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZalriNor.Resources;
using FFImageLoading.Forms;
using NAVIGATER.Models;
using ZalriNor.Effects;

namespace NAVIGATER.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SignOutReminderListItemView : ContentView
	{
		public SignOutReminderListItemView(SignOutReminderItem item)
		{
			InitializeComponent();

            // The format is 12-hour with AM/PM, so 21:15 becomes "09:15PM".
            string time = item.Item.DateTime.AddHours(24).ToString("hh:mmtt MM/dd/yyyy");
            this.TitleLabel.Text = $"You will be automatically signed out at\n{time}"; 
        }
	}
}
