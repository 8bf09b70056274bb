/*
 * Code-behind for a XAML page that logs an event when constructed and, on a tap, logs again and
 * calls InitiateLoginProcess on the shared App.
 */
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using NAVIGATER.ViewModels;

using System.Net.NetworkInformation;

using NAVIGATER.Resources;
using ZalriNor;
using static ZalriNor.Data.Utils;


namespace NAVIGATER.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class AccountAccessExpiredPage : ContentPage
	{
		public AccountAccessExpiredPage()
		{
			InitializeComponent();

			// GetType() gives the runtime type, so a subclass would log under its own name.
			EventLogger.LogEvent($"{GetType().Name}");

		}

		void LogOutButton_Tapped(object sender, EventArgs e)
		{
			EventLogger.LogEvent($"{GetType().Name} LogOutButton_Tapped");

			ZalriNor.Data.Utils.App.InitiateLoginProcess(false);
		}
	}
}
