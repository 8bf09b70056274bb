/*
 * Shows a saved pharmacy's name, street and address on a modal page and wires three tap handlers.
 * Delete asks for confirmation, then closes the modal and passes the pharmacy's Clinicalproviderid
 * to the caller's delete callback. Save and cancel both only log and close the modal.
 */
using ZalriNor.Views.Core.Components;
using ZalriNor.Views.Athena.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalriNor.Views.Athena.PreferredPharmacy {

	public partial class AthenaPreferredPharmacyEditPage : ContentPage {

		public AthenaPreferredPharmacyEditPage(AthenaPreferredPharmacyViewModel athenaPreferredPharmacyViewModel,
										Action<int> deletePrimaryPharmacy) {
			InitializeComponent();
			PharmacyName.Text = athenaPreferredPharmacyViewModel.Name;
			PharmacyStreet.Text = athenaPreferredPharmacyViewModel.Street;
			PharmacyAddress.Text = athenaPreferredPharmacyViewModel.Address;

			// Taps come from gesture recognizers rather than button clicks. The delete command
			// acts only when the alert reports true; otherwise it just logs the cancel.
			DeleteButton.GestureRecognizers.Add(new TapGestureRecognizer {
				Command = new Command(() => {
					EventLogger.LogEvent(GetType().Name + ".DeleteButtonClicked");
					PelvomexDisplayAlert.Show("Delete Pharmacy Information",
											"Are you sure you would like to delete this pharmacy information?",
											null, null, true, ok => {
												if (ok) {
													EventLogger.LogEvent(GetType().Name + ".DeleteButtonClicked OK");
													// The pop is not awaited and runs before the
													// callback, so the caller's delete starts while the
													// page is still closing.
													Navigation.PopModalAsync();
													deletePrimaryPharmacy(athenaPreferredPharmacyViewModel.Pharmacy.Clinicalproviderid);
												}
												else {
													EventLogger.LogEvent(GetType().Name + ".DeleteButtonClicked CANCEL");
												}
											});
				})
			});

			CancelButton.GestureRecognizers.Add(new TapGestureRecognizer {
				Command = new Command(CancelButtonClicked)
			});

			SaveButton.GestureRecognizers.Add(new TapGestureRecognizer {
				Command = new Command(SaveButtonClicked)
			});
			EventLogger.LogEvent(GetType().Name);
		}

		private void SaveButtonClicked(object sender) {
			EventLogger.LogEvent(GetType().Name + ".SaveButtonClicked");
			Navigation.PopModalAsync();
		}

		private void CancelButtonClicked(object sender) {
			EventLogger.LogEvent(GetType().Name + ".CancelButtonClicked");
			Navigation.PopModalAsync();
		}
	}
}
