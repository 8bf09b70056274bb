/*
 * Lists the user's recorded doses under "Currently Taking" and "Historical", and switches to a
 * remote medication search once the search text is at least three characters. StartSearch chooses
 * between the saved list, a hint for short terms and grouped search results. Both detail pages
 * opened from here receive ResetCallback, which restores the saved list when they call it. On
 * construction, two one-time prompts read flags from SecureStorage and rewrite them after showing,
 * so each reminder appears only once per stored entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZalriNor.Models.Other;
using ZalriNor.Models.Realm;
using ZalriNor.Services.Pelvomex;
using ZalriNor.Views.Core.Components;
using Newtonsoft.Json;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Pages;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ZalriNor.Views.Core.Medications
{
    public partial class MedicationsPage : BaseSearchPage
    {
        public MedicationsPage()
        {
            InitializeComponent();
            Title = "Your Medications";
            SearchEntry.TextChanged += TextChanged;
            MedicationsList.ItemSelected += OnItemSelected;
            SearchList.ItemSelected += OnSearchListItemSelected;
            // The saved list is built first. The two async void prompt methods then run only until
            // their first await, so the constructor returns before either popup appears.
            ShowCurrentMedications();
            ShowAnticoagulantQuestionPopUp();
            ShowNitroglycerinQuestionPopUp();
        }

        private void OnItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            EventLogger.LogEvent(GetType().Name + " OnItemSelected");

            if (e.SelectedItem == null)
            {
                return;
            }
            Navigation.PushModalAsync(new PelvomexNavigationPage(new MedicationPage(
                (DoseWithProductViewModel) e.SelectedItem, ResetCallback)));
            // Clearing the selection lets a second tap on the same row raise ItemSelected again;
            // the event this clearing raises has a null item and returns early above.
            MedicationsList.SelectedItem = null; // deselect
        }

        private void OnSearchListItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            EventLogger.LogEvent(GetType().Name + " OnSearchListItemSelected");

            if (e.SelectedItem == null)
            {
                return;
            }
            // The `as` cast gives null to the page if the item is not a GroupedMedications.
            Navigation.PushAsync(new GroupedMedicationsPage(e.SelectedItem as GroupedMedications, ResetCallback));
            SearchList.SelectedItem = null; // deselect
        }

        public override void StartSearch()
        {
            {
                // A null text is treated as empty, so the length checks below never see null.
                var term = SearchEntry.Text ?? "";

                EventLogger.LogEvent(GetType().Name + " StartSearch term: " + term);

                // Length picks the mode: 0 rebuilds the saved list, 1–2 blanks every list and
                // shows the three-character hint, and 3 or more sends a search. For example, "as"
                // shows the hint and "asp" starts a request.
                if (term.Length == 0)
                {
                    ShowCurrentMedications();

                    ThreeCharLabel.IsVisible = false;
                }
                else if (term.Length < 3)
                {
                    Title = "";
                    HideSpinner();

                    ThreeCharLabel.IsVisible = true;
                    MedicationsList.IsVisible = false;
                    SearchList.IsVisible = false;

                    MedicationsList.ItemsSource = null;
                    SearchList.ItemsSource = null;

                    BlankLayout.IsVisible = false;
                }
                else
                {
                    ThreeCharLabel.IsVisible = false;
                    Title = "Search Results";
                    // The refresh indicator stays on until HideSpinner runs inside the search
                    // callback.
                    SearchList.IsRefreshing = true;
                    MedicationsList.IsVisible = false;
                    SearchList.IsVisible = true;
                    BlankLayout.IsVisible = false;

                    PelvomexService.SearchCalls.SearchMedications(term, responseList =>
                    {
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            EventLogger.LogEvent(GetType().Name + " SearchMedications Result " + term);

                            HideSpinner();
                            // If the box was emptied while the request was in flight, the late
                            // results are dropped so they do not cover the saved list.
                            if (SearchEntry.Text.Length == 0) return;

                            if (responseList != null)
                            {
                                var newTypeOfList = new List<GroupedMedications>();

                                // Results are grouped by display name, with null names grouped
                                // under "". Inside a group, an entry is skipped when its name,
                                // dosage form, labeler and dose string joined with " : " match an
                                // entry already kept. For example, two identical "81 mg" tablet
                                // results from the same labeler keep one row, while a "325 mg"
                                // result joins the same group.
                                responseList.ForEach(p =>
                                {
                                    var viewModel = new DoseWithProductViewModel(p);
                                    var key = viewModel.DisplayName ?? "";
                                    var groupedMeds = newTypeOfList.FirstOrDefault(gm => gm.DisplayName.Equals(key));
                                    if (groupedMeds != null)
                                    {
                                        if (groupedMeds.MedList.FirstOrDefault(m => (m.DisplayName + " : " + m.DosageFormName + " : " + m.LabelerName + " : " + m.DoseString).Equals(viewModel.DisplayName + " : " + viewModel.DosageFormName + " : " + viewModel.LabelerName + " : " + viewModel.DoseString)) == null)
                                        {
                                            groupedMeds.MedList.Add(viewModel);
                                        }
                                    }
                                    else
                                    {
                                        groupedMeds = new GroupedMedications { DisplayName = key };
                                        groupedMeds.MedList.Add(viewModel);
                                        newTypeOfList.Add(groupedMeds);
                                    }
                                });

                                // LINQ's descending order is stable, so groups with equal Count
                                // keep the order in which they were first seen.
                                SearchList.ItemsSource = newTypeOfList.OrderByDescending(mg => mg.Count);
                            }
                            else
                            {
                                // Only a null list is treated as an error; an empty list simply
                                // shows no groups.
                                DisplayAlert(null, "We encountered an error while trying to process your last request", "OK");
                            }
                        });
                    });
                }
            }
        }

        /// <summary>
        /// Called by the detail pages. With no search text it rebuilds the saved list. Otherwise it
        /// clears the text, and that change raises the TextChanged event wired in the constructor.
        /// </summary>
        private void ResetCallback()
        {
            EventLogger.LogEvent(GetType().Name + " ResetCallback");

            if (string.IsNullOrEmpty(SearchEntry.Text) && string.IsNullOrEmpty(SearchEntry.Text))
            {
                ShowCurrentMedications();
            }
            else
            {
                SearchEntry.Text = "";
            }
        }


        private void ShowCurrentMedications()
        {
            EventLogger.LogEvent(GetType().Name + " ShowCurrentMedications");

            // Every list is hidden and detached before the rebuild, so leftover search results
            // never show beside the saved doses.
            MedicationsList.IsVisible = false;
            SearchList.IsVisible = false;
            BlankLayout.IsVisible = false;

            MedicationsList.ItemsSource = null;
            SearchList.ItemsSource = null;

            HideSpinner();
            Title = "Your Medications";


            var allDoses = User.SI.GetAllSafeDosesDescending();
            var allDoseViewModels = DoseWithProductViewModel.GetAsList(allDoses);

            var currentList = new DoseWithProductViewModelList("Currently Taking");
            currentList.AddRange(allDoseViewModels.Where(vm => vm.StillTaking).ToList());

            var historyList = new DoseWithProductViewModelList("Historical");
            historyList.AddRange(allDoseViewModels.Where(vm => !vm.StillTaking).ToList());

            var fullList = new List<DoseWithProductViewModelList>();

            // Empty sections are left out so no header appears without rows. For example, with
            // only past doses, fullList holds just "Historical", and that section is the one
            // scrolled to.
            if (currentList.Count != 0)
            {
                fullList.Add(currentList);
            }

            if (historyList.Count != 0)
            {
                fullList.Add(historyList);
            }

            MedicationsList.ItemsSource = fullList;

            if (fullList.Count > 0)
            {
                MedicationsList.IsVisible = true;
                MedicationsList.ScrollTo(fullList[0], ScrollToPosition.Start, true);
            }
            else
            {
                // The blank layout appears only when the user has no doses in either section.
                BlankLayout.IsVisible = true;
            }
        }

        private void HideSpinner()
        {
            // The reset is posted to the main thread, so it runs after the caller returns and can
            // be requested from any thread.
            Device.BeginInvokeOnMainThread(() =>
            {
                MedicationsList.IsRefreshing = false;
                SearchList.IsRefreshing = false;
            });
        }

        private async void ShowNitroglycerinQuestionPopUp()
        {
            var show = await SecureStorage.GetAsync("SHOW_NITROGLYCERIN_POPUP");
            if (show == null)
            {
                return;
            }

            // The prompt appears only when the stored flag is exactly "true"; a missing key or any
            // other value skips it.
            if (show != "true")
            {
                return;
            }

            var popUp = new PelvomexDisplayAlert(
                null,
                "You reported you are currently taking Nitroglycerin medication(s). Remember to add those here.",
                "Cancel", "Add Now", true,
                ok =>
                {
                    if(ok)
                    {
                        SearchEntry.Focus();
                    }
                }
            );

            Navigation.PushPopupAsync(popUp);
                
            // The flag is set to "false" as soon as the popup is pushed, not when it is answered,
            // so dismissing the popup still counts as having shown it.
            await SecureStorage.SetAsync("SHOW_NITROGLYCERIN_POPUP", "false");
        }

        private async void ShowAnticoagulantQuestionPopUp()
        {
            var show = await SecureStorage.GetAsync("OTHER_ANTICOAGULANTS");
            if (show == null)
            {
                return;
            }

            var otherAnticoagulants = new List<OtherAnticoagulant>();

            // If the stored JSON cannot be parsed, the error is logged and the list stays empty,
            // so the method returns below without prompting.
            try
            {
                otherAnticoagulants = JsonConvert.DeserializeObject<List<OtherAnticoagulant>>(show);
            }
            catch (System.Exception e)
            {
                EventLogger.TrackError(GetType().Name + " ShowAnticoagulantQuestionPopUp", e);
            }

            if (otherAnticoagulants == null || otherAnticoagulants.Count == 0)
            {
                return;
            }

            var otherAnticoagulantsNameList = new List<string>();

            otherAnticoagulants.ForEach(x =>
            {
                if (!x.IsAsked)
                {
                    otherAnticoagulantsNameList.Add(x.Name);
                    x.IsAsked = true;
                }
            });

            if (otherAnticoagulantsNameList.Count == 0)
            {
                return;
            }

            // Names are joined with a bare comma, for example "A,B".
            var otherAnticoagulantsNameString = string.Join(",", otherAnticoagulantsNameList);

            var popUp = new PelvomexDisplayAlert(
                null,
                $"You reported you are currently taking the anti-coagulant(s) {otherAnticoagulantsNameString}. Remember to add that here.",
                "Cancel", "Add Now", true,
                ok =>
                {
                    if (ok)
                    {
                        // A single name is placed straight into the search box, while several
                        // names only focus the box so the user can pick one.
                        if (otherAnticoagulantsNameList.Count == 1)
                        {
                            SearchEntry.Text = otherAnticoagulantsNameList.First();
                        }
                        else
                        {
                            SearchEntry.Focus();
                        }
                    }
                }
            );

            Navigation.PushPopupAsync(popUp);

            await SecureStorage.SetAsync("OTHER_ANTICOAGULANTS", JsonConvert.SerializeObject(otherAnticoagulants));
        }
    }
}
