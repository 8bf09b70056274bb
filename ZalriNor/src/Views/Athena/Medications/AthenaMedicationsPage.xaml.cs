/*
 * Shows a patient's medications from the Athena service in an active and a historical section,
 * lets the user search medications by name, and opens a chosen medication in an edit page. Loading
 * the patient list, searching and fetching stop reasons are asynchronous service calls whose
 * callbacks switch to the main thread before touching any view. The search box sets the mode:
 * empty reloads the patient list, one or two characters show only a hint, and three or more start
 * a search. Searches run one at a time through _requestOngoing and _reqList. Stop reasons must be
 * loaded before a selected medication can be edited.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZalriNor.Services.Athena;
using ZalriNor.Services.Athena.AthenaServiceModels;
using ZalriNor.Views.Athena.ViewModels;
using ZalriNor.Views.Core;
using ZalriNor.Views.Core.Components;
using Newtonsoft.Json;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalriNor.Views.Athena.Medications
{
    public partial class AthenaMedicationsPage : ContentPage
    {
        /// <summary>
        /// Read from BindingContext on every access, so it is null if BindingContext later holds
        /// another type.
        /// </summary>
        private AthenaMedicationsPageViewModel ViewModel => BindingContext as AthenaMedicationsPageViewModel;
        /// <summary>
        /// True while a search call is in flight; set only in StartNextRequest and cleared on the
        /// main thread when the response arrives.
        /// </summary>
        private bool _requestOngoing;
        /// <summary>
        /// Search terms typed while a search was in flight; only the last one is sent when the
        /// response comes back, and the list is emptied on cancel and whenever the box drops below
        /// three characters.
        /// </summary>
        private readonly List<string> _reqList = new List<string>();
        public AthenaMedicationsPage(AthenaMedicationsPageViewModel viewModel)
        {
            // ViewModel reads BindingContext, so it has to be assigned before the
            // ShouldDisplayNextButton check and the first load below.
            BindingContext = viewModel;
            InitializeComponent();
            medicationListView.ItemSelected += MedicationListView_ItemSelected;
            // Both lists share one handler, so patient rows and search results open the same edit
            // page.
            searchResultsListView.ItemSelected += MedicationListView_ItemSelected;
            SearchEntry.TextChanged += SearchTextChanged;
            CancelButton.GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(CancelButtonClicked)
            });
            
            if (ViewModel.ShouldDisplayNextButton)
            {
                ToolbarItems.Add(new ToolbarItem
                {
                    Text = "Next",
                    Command = new Command(NextButtonClicked)
                });
            }

            // Runs the first load: with an empty box it loads the patient list at once, otherwise
            // it clears the box and the resulting text change does the load; it also starts the
            // stop reason fetch.
            CancelButtonClicked();
        }

        private void NextButtonClicked()
        {
            // Survey may be null, in which case no form is added and the callback still receives
            // null.
            ViewModel.Survey?.AddForm(ViewModel.Form, false);
            ViewModel.NextButtonCallback(ViewModel.Survey);
        }
        
        private void MedicationListView_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // The handler ends by setting SelectedItem back to null, which raises this event again
            // with a null item that this type check skips; clearing it lets the same row be tapped
            // twice.
            if (e.SelectedItem is AthenaMedicationViewModel vm)
            {
                if (ViewModel.MedicationStopReasonsList == null)
                {
                    // Without stop reasons the edit page is not opened; the fetch is retried and
                    // the user has to tap the row again once it returns.
                    DisplayAlert(null, "There was a problem with Athena API. Please try again.", "OK");
                    PullMedicationStopReasons();
                }
                else
                {
                    vm.StopReasons = ViewModel.MedicationStopReasonsList;
                    Navigation.PushModalAsync(
                        new PelvomexNavigationPage(new AthenaEditMedicationPage(ViewModel.AthenaApiData, vm,
                            MedicationEnteredCallback)));
                }
            }

            (sender as ListView).SelectedItem = null;
        }

        private void MedicationEnteredCallback()
        {
            // Resets the search and reloads the patient list, so changes made on the edit page
            // show up.
            CancelButtonClicked();
        }

        private void PullMedicationStopReasons()
        {
            AthenaServices.GetMedicationStopReasons(ViewModel.AthenaApiData, medicationStopReasonsResponse =>
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    if (medicationStopReasonsResponse.Code == 200)
                    {
                        // Stored on the page's view model, where later row selections copy it into
                        // each medication.
                        ViewModel.MedicationStopReasonsList = AthenaMedicationStopReason.FromJson(
                            medicationStopReasonsResponse.ResponseString);
                    }
                    else
                    {
                        EventLogger.LogError($"{GetType().Name}.{nameof(PullMedicationStopReasons)} AthenaServices.GetMedicationStopReasons {medicationStopReasonsResponse.Code}",medicationStopReasonsResponse);
                        DisplayAlert(null, $"There was a problem with Athena API\n\nerrorcode: {medicationStopReasonsResponse.Code}", "OK");
                    }

                    // Clears the refreshing indicator on both lists whether or not the call
                    // succeeded.
                    HideSpinner();
                });
            });
        }
        
        private void GetUserMedications()
        {
            Title = "Your Medications";
            medicationListView.IsVisible = true;
            searchResultsListView.IsVisible = false;
            // Both sources are cleared first so old rows or search results are not shown while the
            // new list loads.
            medicationListView.ItemsSource = null;
            searchResultsListView.ItemsSource = null;
            ShowSpinner();
            AthenaServices.GetPatientMedications( ViewModel.AthenaApiData, patientMedicationsResponse =>
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    if (patientMedicationsResponse.Code == 200)
                    {
                        var medications =
                            AthenaMedicationsPatientContainer.FromJson(patientMedicationsResponse.ResponseString)
                                .GetAllMedications();
                        var activeMedicationsList = new AthenaMedicationViewModelList("Active");
                        activeMedicationsList.AddRange(medications.Select(m => new AthenaMedicationViewModel(m))
                            .Where(mv => mv.IsActive)
                            .OrderBy(mv => mv.Name).ToList());

                        // Historical rows are inactive entries whose MedicationId is not already
                        // in the active section. Example: active A, inactive A, and inactive B
                        // named Zeta and Alpha leave one group B, and the loop below keeps Alpha,
                        // the first by name.
                        var historicalRedundancyFilteredMedications = medications
                            .Select(m => new AthenaMedicationViewModel(m))
                            .Where(historicalMedViewModel => !historicalMedViewModel.IsActive)
                            .Where(historicalMedViewModel => activeMedicationsList.All(activeMedViewModel =>
                                activeMedViewModel.Medication.MedicationId !=
                                historicalMedViewModel.Medication.MedicationId)).ToList()
                            // ^ Compare the medications with the active medications that are already on the screen and remove ones that are the same
                            .GroupBy(h => h.Medication.MedicationId, (id, meds) => new {id, MedicationViewModelList = meds});
                            // ^ Group the remaining medications that have the same id
                        
                        //We only need one item from the redundant array above, so just take the first from each group
                        var onlyOneItemFromRedundantGroupList = new AthenaMedicationViewModelList("Historical");
                        foreach (var group in historicalRedundancyFilteredMedications)
                        {
                            onlyOneItemFromRedundantGroupList.Add(group.MedicationViewModelList.OrderBy(vm =>vm.Name).First());
                        }

                        var medicationCategories = new List<AthenaMedicationViewModelList>();
                        // Empty sections are left out so no bare header shows; if both are empty
                        // the list has no rows.
                        if (activeMedicationsList.Count != 0)
                        {
                            medicationCategories.Add(activeMedicationsList);
                        }

                        if (onlyOneItemFromRedundantGroupList.Count != 0)
                        {
                            medicationCategories.Add(onlyOneItemFromRedundantGroupList);
                        }


                        medicationListView.ItemsSource = medicationCategories;
                        medicationListView.IsVisible = true;
                        searchResultsListView.IsVisible = false;
                    }
                    else
                    {
                        EventLogger.LogError($"{GetType().Name}.{nameof(GetUserMedications)} AthenaServices.GetPatientMedications {patientMedicationsResponse.Code}",patientMedicationsResponse);
                        DisplayAlert(null, $"There was an error retrieving your medications\n\nerrorcode: {patientMedicationsResponse.Code}", "OK");
                    }

                    HideSpinner();
                });
            });
        }

        private void SearchTextChanged(object sender, TextChangedEventArgs e)
        {
            // The lowercased text is what gets sent to the search service.
            var searchTerm = e.NewTextValue.ToLower();
            if (searchTerm.Length == 0)
            {
                ThreeCharLabel.IsVisible = false;
                _reqList.Clear();
                GetUserMedications();
                return;
            }

            // The queue is cleared so a search already in flight does not start a follow-up
            // request; the in-flight response is then dropped by the length checks in
            // StartNextRequest.
            if (searchTerm.Length < 3)
            {
                //Only search with 3 chars or more
                _reqList.Clear();
                Title = "";
                ThreeCharLabel.IsVisible = true;
                medicationListView.IsVisible = false;
                searchResultsListView.IsVisible = false;
                medicationListView.ItemsSource = null;
                searchResultsListView.ItemsSource = null;
                return;
            }

            ThreeCharLabel.IsVisible = false;
            searchResultsListView.IsVisible = true;

            StartNextRequest(searchTerm);
        }

        private void StartNextRequest(string term)
        {
            // Example: typing asp, aspi, aspir while the asp search runs queues aspi and aspir;
            // when asp returns its result is discarded and only aspir is sent.
            if (_requestOngoing)
            {
                _reqList.Add(term);
            }
            else
            {
                Title = "Search Results";
                ShowSpinner();
                _requestOngoing = true;
                AthenaServices.SearchMedications(term, ViewModel.AthenaApiData, r =>
                {
                    //End of request
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        // The flag is cleared before the queue is checked so the recursive call
                        // below sends at once instead of queueing itself.
                        _requestOngoing = false;
                        // A response for a superseded term is never shown, and the spinner stays
                        // on because the next request shows it again.
                        if (_reqList.Count != 0)
                        {
                            //If there are requests pending take the last of them and request that
                            var lastRequest = _reqList.Last();
                            _reqList.Clear();
                            StartNextRequest(lastRequest);
                        }
                        else
                        {
                            // The search box may have been cleared while the request was in
                            // flight, and clearing it already reloads the patient's own list, so
                            // the result is dropped and that reload keeps its spinner. A box
                            // shortened below three characters shows only the hint, so the result
                            // is dropped there too.
                            if (SearchEntry.Text.Length == 0)
                            {
                                return;
                            }

                            if (SearchEntry.Text.Length < 3)
                            {
                                HideSpinner();
                                return;
                            }

                            // A failed search only shows an alert; unlike the other service calls
                            // it writes nothing to EventLogger.
                            if (r.Code == 200)
                            {
                                var medications =
                                    JsonConvert.DeserializeObject<List<AthenaMedication>>(r.ResponseString);
                                // Search results replace the patient list in view; the sources are
                                // swapped by visibility rather than by clearing.
                                searchResultsListView.ItemsSource =
                                    medications.Select(m => new AthenaMedicationViewModel(m));
                                medicationListView.IsVisible = false;
                                searchResultsListView.IsVisible = true;
                            }
                            else
                            {
                                DisplayAlert(null, "We encountered an error while processing your last request", "OK");
                            }
                            HideSpinner();
                        }
                    });
                });
            }
        }
        
        private void CancelButtonClicked()
        {
            _reqList.Clear();
            // Setting Text to an empty string raises TextChanged, whose empty branch calls
            // GetUserMedications, so either branch reloads the list exactly once.
            if (string.IsNullOrEmpty(SearchEntry.Text))
            {
                GetUserMedications();
            }
            else
            {
                SearchEntry.Text = "";
            }

            // The fetch is retried on every cancel until a successful response fills the list.
            if (ViewModel.MedicationStopReasonsList == null)
            {
                PullMedicationStopReasons();
            }
        }

        private void ShowSpinner()
        {
            // The update is posted even when already on the main thread, so it runs after the
            // current handler finishes.
            Device.BeginInvokeOnMainThread(() =>
            {
                medicationListView.IsRefreshing = true;
                searchResultsListView.IsRefreshing = true;
            });
        }

        private void HideSpinner()
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                // Both lists are reset together because either one may be the visible list when a
                // call completes.
                medicationListView.IsRefreshing = false;
                searchResultsListView.IsRefreshing = false;
            });
        }
    }
}
