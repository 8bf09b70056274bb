/*
 * Shows the user's saved complications and switches to remote search as the user types. The length
 * of the search text picks the mode: 0 restores the saved list, 1–2 blanks the list, and 3 or more
 * starts a search. Only one request runs at a time. Terms typed meanwhile queue in _reqList, and
 * when a response arrives, only the newest queued term is sent and that response is dropped.
 * Tapping a row opens the editor modally with this page's refresh method.
 */
using System;
using System.Collections.Generic;
using ZalriNor.Models.Realm;
using ZalriNor.Services.Pelvomex;
using ZalriNor.Views.Core.Components;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using User = ZalriNor.Models.Realm.User;

namespace ZalriNor.Views.Core.Complications {
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ComplicationsPage : Xamarin.Forms.ContentPage {
		/// <summary>
		/// Terms typed while a request is in flight; only the last entry is ever sent.
		/// </summary>
		readonly List<string> _reqList = new List<string>();
		/// <summary>
		/// True from sending a request until its callback runs on the main thread.
		/// </summary>
		private bool _requestOngoing = false;
		
		public ComplicationsPage() {
			InitializeComponent();
			Title = "Your Complications";

			SearchEntry.TextChanged += SearchTextChanged;
			ClearButton.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(ClearButtonClicked) });
			ComplicationsList.ItemSelected += OnItemSelected;

			ShowCurrentComplications();
			
			EventLogger.LogEvent("Complications Page");
		}

		private void ClearButtonClicked(object obj) {
			EventLogger.LogEvent("Complications Clear Button");
			ActivitySpinner.IsVisible = false;
			SearchEntry.Text = "";
			_reqList.Clear();
			ShowCurrentComplications();
		}

		private void OnItemSelected(object sender, SelectedItemChangedEventArgs e) {
			// Resetting SelectedItem below raises ItemSelected again with null, which is ignored
			// here.
			if(e.SelectedItem == null) return;
			
			// The refresh reloads the saved list and clears any search text after a save or
			// delete.
			Navigation.PushModalAsync(new ComplicationPage((Complication)e.SelectedItem, ShowCurrentComplications));
			// Clearing the selection lets the same row be tapped again.
			ComplicationsList.SelectedItem = null;
		}

		void SearchTextChanged(object sender, TextChangedEventArgs e)
		{
			var term = e.NewTextValue.ToLower();
			
			// For example, "ab" blanks the list and drops queued terms, while "abc" sends or
			// queues a search.
			switch (term.Length) {
				case 0 : {
					ShowCurrentComplications();
					return;
				}
				case 1: case 2: {
					// Queued terms are discarded so a shortened entry can't later trigger a stale
					// search.
					_reqList.Clear();
					ClearList();
					return;
				}
				default: {
					StartNextRequest(term);
					return;
				}
			}
		}

		private void StartNextRequest(string term) {
			// For example, if "abc", "abcd" and "abcde" arrive quickly, "abc" is sent and the
			// other two queue. When "abc" answers, its results are ignored and only "abcde" is
			// sent.
			if (_requestOngoing) {
				_reqList.Add(term);
			}
			else {
				Title = "Search Results";
				ActivitySpinner.IsVisible = true;

				_requestOngoing = true;
				
				PelvomexService.SearchCalls.SearchComplications(term, responseList => {
					// The flag reset and every UI update from the callback run on the main thread.
					Device.BeginInvokeOnMainThread(() => {
						_requestOngoing = false;
						
						// If the list is not empty
						if (_reqList.Count != 0) {
							// Display the last response and clear the list
							var lastTerm = _reqList[_reqList.Count - 1];
							_reqList.Clear();
							StartNextRequest(lastTerm);
						}
						else {
							// Logs the term this request was started with, not the current text.
							EventLogger.LogEvent($"Complications Search Result {term}");
							
							ActivitySpinner.IsVisible = false;
							// One or two characters mean the list was cleared on purpose; keep it empty.
							if (SearchEntry.Text.Length > 0 && SearchEntry.Text.Length < 3) return;
							// Results replace the list only while text remains and the service
							// returned a list; a null list falls through to the error alert.
							if (SearchEntry.Text.Length != 0 && responseList != null) {
								ComplicationsList.ItemsSource = responseList;
								return;
							}
							DisplayAlert(null, "We encountered an error while trying to process your last request", "OK");
						}
					});
				});
			}
		}

		private void ClearList()
		{
			// A blank title accompanies the blank list shown for one or two characters.
			Title = "";
			ComplicationsList.ItemsSource = new List<Complication>();
		}

		private void ShowCurrentComplications()
		{
			Title = "Your Complications";
			// Resetting the text here also clears the search box when the editor triggers a
			// refresh.
			SearchEntry.Text = "";
			var items = User.SI.GetAllSafeComplications();
			ComplicationsList.ItemsSource = items;
			if (items.Count > 0) { // Scroll to the most recent items, by default
				ComplicationsList.ScrollTo(items[0], ScrollToPosition.Start, true);
			}
		}
	}
}
