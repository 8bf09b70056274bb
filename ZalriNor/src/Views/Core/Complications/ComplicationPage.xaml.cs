/*
 * Modal editor for one complication. A null DateTime marks a new entry: the delete button is
 * hidden and the date picker keeps its default date. Otherwise the picker is preset from the
 * stored value. Save upserts with the picker's date. Delete runs only after a Yes confirmation.
 * Both call the supplied callback before popping so the opener can refresh, while cancel only
 * pops.
 */
using System;
using ZalriNor.Data;
using ZalriNor.Models.Realm;
using ZalriNor.Services.Pelvomex;
using ZalriNor.Views.Core.Components;
using Xamarin.Forms.Xaml;

namespace ZalriNor.Views.Core.Complications {
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ComplicationPage : Xamarin.Forms.ContentPage
	{
		/// <summary>
		/// Run after a save or a confirmed delete. The list page passes its refresh method here.
		/// </summary>
		private readonly Action callbackShowMy;

		// Private members
		private Complication Complication { get; set; }

		// Constructor
		public ComplicationPage(Complication complication, Action callbackShowMy) {
			// Must run before Init, because Init reads and wires the named controls that
			// InitializeComponent creates.
			InitializeComponent();
			this.callbackShowMy = callbackShowMy;
			Init(complication);
		}

		private void Init(Complication complication)
		{
			Complication = complication;
			
			if (complication.DateTime == null) { // New complication
				EventLogger.LogEvent("Complication Page New");
				DeleteButton.IsVisible = false;
			}
			else {
				EventLogger.LogEvent("Complication Page Update");
				ComplicationDatePicker.Date = complication.DateTime.Value.DateTime;
			}

			ComplicationName.Text = Complication.Name;

			DeleteButton.GestureRecognizers.Add(new Xamarin.Forms.TapGestureRecognizer { Command = new Xamarin.Forms.Command(DeleteButtonClicked) });
			CancelButton.GestureRecognizers.Add(new Xamarin.Forms.TapGestureRecognizer { Command = new Xamarin.Forms.Command(CancelButtonClicked) });
			SaveButton.GestureRecognizers.Add(new Xamarin.Forms.TapGestureRecognizer { Command = new Xamarin.Forms.Command(SaveButtonClicked) });
		}

		/// <summary>
		/// Deletion, refresh and pop happen only on Yes; No just logs the event.
		/// </summary>
		private async void DeleteButtonClicked(object sender) {
			var result = await DisplayAlert(null, "Delete this complication?", "Yes", "No");

			if (result) {
				EventLogger.LogEvent("Complication Delete Yes");
				ServiceBridge.DeleteComplication(Complication);
				callbackShowMy();
				await Navigation.PopModalAsync();
			}
			else {
				EventLogger.LogEvent("Complication Delete No");
			}
		}
		
		private void SaveButtonClicked(object sender) {
			EventLogger.LogEvent("Complication Save Button");
			// The same upsert call handles both new and existing complications, taking the date
			// from the picker.
			ServiceBridge.UpsertComplication(ComplicationDatePicker.Date, Complication);
			// The refresh runs before the modal pop, and the pop is not awaited.
			callbackShowMy();
			Navigation.PopModalAsync();
		}
		
		private void CancelButtonClicked(object sender) {
			EventLogger.LogEvent("Complication Cancel Button");
			Navigation.PopModalAsync();
		}
	}
}
