/*
 * Lists the user's medications for the medication section, grouped into Active and Historical, and
 * lets the user search a remote medication catalog to add more. The search box decides what is
 * shown: empty text shows the user's list, one or two characters show a hint, and three or more
 * start a search. Searches run one at a time; terms typed while a request is running are queued,
 * and only the latest is sent afterward. Picking an item opens an edit page modally, whose
 * callbacks add or remove the question in CurrentSection.Questions and then reset the view through
 * Cancel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZalriNor.Data;
using ZalriNor.Extensions;
using ZalriNor.Services.Athena;
using ZalriNor.Services.Athena.AthenaServiceModels;
using ZalriNor.Services.Athena.AthenaServiceModels.BELVOLIO;
using ZalriNor.Views.Athena.ViewModels;
using ZalriNor.Views.Core;
using ZalriNor.Views.Core.Components;
using Newtonsoft.Json;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalriNor.Views.Athena.HealthHistoryForms.Medication
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AthenaMedicationsPageBELVOLIO : ContentPage
    {
        private readonly AthenaApiData ApiData;
        /// <summary>
        /// Guards StartNextRequest so that only one search request runs at a time.
        /// </summary>
        private bool RequestOngoing;
        private readonly AthenaBELVOLIOMedicationSection CurrentSection;
        /// <summary>
        /// Cleared by Cancel, so a pending term is dropped when the search is abandoned.
        /// </summary>
        private readonly List<string> ReqList = new List<string>();
        private readonly Action<AthenaBELVOLIOSection> NextButtonCallback;

        public AthenaMedicationsPageBELVOLIO(AthenaApiData apiData,AthenaBELVOLIOSection currentSection,Action<AthenaBELVOLIOSection> nextButtonCallback)
        {
            if (!currentSection.Type.Equals("MEDICATION")) throw new System.Exception("!currentSection.Type.Equals(\"MEDICATION\")");
            Utils.LOG(JsonConvert.SerializeObject(currentSection, Formatting.Indented));
            InitializeComponent();
            ApiData = apiData;
            NextButtonCallback = nextButtonCallback;
            CurrentSection = currentSection as AthenaBELVOLIOMedicationSection;
            // Subscribed before Cancel, so clearing a non-empty entry there reloads the list
            // through SearchTextChanged.
            SearchEntry.TextChanged += SearchTextChanged;
            Cancel();
            EventLogger.LogEvent(this.GetType().Name ?? "");
        }

        void NextButtonClick(object sender, EventArgs e)
        {
            EventLogger.LogEvent(this.GetType().Name + " NextButtonClick");
            CurrentSection.Complete = true;
            CurrentSection.Filledin = DateTime.Now.ToAthenaDateString();
            Utils.LOG(JsonConvert.SerializeObject(CurrentSection, Formatting.Indented));
            NextButtonCallback.Invoke(CurrentSection);
        }

        private void MedicationListView_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            EventLogger.LogEvent(this.GetType().Name + " MedicationListView_ItemSelected");
            var memoryItem = e.SelectedItem as AthenaMedicationViewModelBELVOLIO;
            // Resetting SelectedItem below fires this handler again with null, which this check
            // skips; the reset also lets the same row be picked again.
            if (memoryItem != null)
            {
                Navigation.PushModalAsync(new PelvomexNavigationPage(new AthenaEditMedicationPageBELVOLIO(CurrentSection, memoryItem, MedicationEnteredCallback, DeleteMedicationCallback)));
            }
            ((ListView)sender).SelectedItem = null;
        }

        private void MedicationEnteredCallback(AthenaMedicationViewModelBELVOLIO medicationViewModel)
        {
            EventLogger.LogEvent(this.GetType().Name + " MedicationEnteredCallback");
            Navigation.PopModalAsync();
            // Contains stops an edited existing question from being added a second time, while a
            // new medication from search is appended.
            if (!CurrentSection.Questions.Contains(medicationViewModel.Question))
            {
                CurrentSection.Questions.Add(medicationViewModel.Question);
            }
            Cancel();
        }
        private void DeleteMedicationCallback(AthenaMedicationViewModelBELVOLIO medicationViewModel)
        {
            EventLogger.LogEvent(this.GetType().Name + " DeleteMedicationCallback");
            Navigation.PopModalAsync();
            CurrentSection.Questions.Remove(medicationViewModel.Question);
            Cancel();
        }

        void GetUserMedications()
        {
            medicationListView.IsVisible = true;
            searchResultsListView.IsVisible = false;
            medicationListView.ItemsSource = null;
            searchResultsListView.ItemsSource = null;
            BlankLayout.IsVisible = false;
            var models = AthenaMedicationViewModelBELVOLIO.GetViewModels(CurrentSection);
            var historicalViewModels = new AthenaMedicationViewModelListBELVOLIO("Historical");
            // A medication with a stop date counts as historical, and one without a stop date
            // counts as active.
            historicalViewModels.AddRange(models.Where(vm => !vm.Question.Stopdate.IsNullOrEmpty()).ToList());
            var activeViewModels = new AthenaMedicationViewModelListBELVOLIO("Active");
            activeViewModels.AddRange(models.Where(vm => vm.Question.Stopdate.IsNullOrEmpty()).ToList());
            var modelList = new List<AthenaMedicationViewModelListBELVOLIO>();
            // Empty groups are left out so that no empty header shows; if both are empty, the
            // blank layout replaces the list.
            if (activeViewModels.Count != 0) modelList.Add(activeViewModels);
            if (historicalViewModels.Count != 0) modelList.Add(historicalViewModels);
            medicationListView.ItemsSource = modelList;
            if (modelList.Count == 0)
            {
                BlankLayout.IsVisible = true;
                medicationListView.IsVisible = false;
            }
        }

        void SearchTextChanged(object sender, TextChangedEventArgs e)
        {
            var term = e.NewTextValue.ToLower();
            // Examples: "" restores the user's list, "as" shows the three-character hint and
            // clears both lists, and "asp" starts a search.
            if (term.Length == 0)
            {
                this.Title = "Your Medications";
                ThreeCharLabel.IsVisible = false;
                GetUserMedications();
            }
            else if (term.Length < 3)
            {
                this.Title = "";
                ThreeCharLabel.IsVisible = true;
                medicationListView.IsVisible = false;
                searchResultsListView.IsVisible = false;
                medicationListView.ItemsSource = null;
                searchResultsListView.ItemsSource = null;
                BlankLayout.IsVisible = false;
            }
            else
            {
                ThreeCharLabel.IsVisible = false;
                searchResultsListView.IsVisible = true;
                StartNextRequest(term);
            }
        }


        void StartNextRequest(string term)
        {
            // A term that arrives mid-request is queued instead of started; e.g. typing "asp",
            // "aspi" and "aspir" quickly sends "asp", then only "aspir".
            if (RequestOngoing)
            {
                ReqList.Add(term);
                return;
            }
            this.Title = "Search Results";
            ShowSpinner();
            RequestOngoing = true;
            AthenaServices.SearchMedications(term, ApiData, r =>
            {
                // The work is moved to the main thread, where the views, RequestOngoing and
                // ReqList are changed.
                Device.BeginInvokeOnMainThread(() =>
                {
                    RequestOngoing = false;
                    if (ReqList.Count != 0)
                    {
                        // The response is discarded when newer terms are waiting; the newest one
                        // is sent and the spinner stays on.
                        var next = ReqList.Last();
                        ReqList.Clear();
                        StartNextRequest(next);
                        return;
                    }
                    // Results are shown only if the entry still has text and the server answered
                    // with status 200.
                    if (SearchEntry.Text.Length != 0 && r.Code == 200)
                    {
                        var liveSearchResults = AthenaMedication.MedicationListFromJson(r.ResponseString);
                        searchResultsListView.ItemsSource = AthenaMedicationViewModelBELVOLIO.GetViewModelsForMedicationSearchResult(CurrentSection, liveSearchResults);
                        medicationListView.IsVisible = false;
                        searchResultsListView.IsVisible = true;
                        BlankLayout.IsVisible = false;
                    }
                    else
                    {
                        this.DisplayAlert(null, "We encountered an error while processing your last request", "OK");
                    }
                    HideSpinner();
                });
            });
        }


        void CancelButtonClicked(object senver, EventArgs e)
        {
            EventLogger.LogEvent(this.GetType().Name + " CancelButtonClicked");
            Cancel();
        }

        /// <summary>
        /// Dropping queued terms first keeps a running request from starting another search after
        /// the reset. Clearing a non-empty entry reloads the list through the TextChanged handler
        /// rather than by calling GetUserMedications directly.
        /// </summary>
        private void Cancel()
        {
            ReqList.Clear();
            if (string.IsNullOrEmpty(SearchEntry.Text))
            {
                GetUserMedications();
            }
            else
            {
                SearchEntry.Text = "";
            }
        }

        /// <summary>
        /// The refresh indicators of both lists serve as the spinner; the change is queued to the
        /// main thread, so it can be called from any thread.
        /// </summary>
        private void ShowSpinner()
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                medicationListView.IsRefreshing = true;
                searchResultsListView.IsRefreshing = true;
            });
        }

        void HideSpinner()
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                medicationListView.IsRefreshing = false;
                searchResultsListView.IsRefreshing = false;
            });
        }

        /// <summary>
        /// Returns a new command that does nothing, each time the property is read.
        /// </summary>
        public Command Entry_DoneButtonTapped
        {
            get { return new Command(() => { }); }
        }
    }
}
