/*
 * Shows the encounter reasons of the current appointment and lets the user search a separately
 * loaded list of reasons. The constructor starts two independent requests: the configuration list,
 * kept for searching, and the appointment's reasons, shown at once. Typing filters the
 * configuration list in memory, and an empty search box reloads the appointment's reasons.
 * Selecting an item from either list opens an edit page, told whether the item came from the
 * appointment's list. When the edit page finishes, the appointment list is reloaded, directly or
 * by clearing the search box.
 */
using ZalriNor.Services.Athena;
using ZalriNor.Services.Athena.AthenaServiceModels;
using ZalriNor.Views.Core;
using ZalriNor.Views.Core.Components;
using System;
using System.Linq;
using Xamarin.Forms;

namespace ZalriNor.Views.Athena.EncounterReason
{
    public partial class AthenaEncounterReasonsPage : ContentPage
    {
        /// <summary>
        /// Passed to every service call here and to the edit page.
        /// </summary>
        private readonly AthenaApiData ApiData;
        private readonly Action NextButtonCallback;
        /// <summary>
        /// Null until the configuration call returns 200, and it stays null if that call fails;
        /// typing into the search box before then leaves the current list in place.
        /// </summary>
        private AthenaEncounterReasonsContainer EncounterReasonsContainer;

        public AthenaEncounterReasonsPage(AthenaApiData apiData, Action nextButtonCallback)
        {
            InitializeComponent();
            ApiData = apiData;
            NextButtonCallback = nextButtonCallback;
            this.EncounterReasonsListView.ItemSelected += this.EncounterReasonsListView_ItemSelected;
            this.SearchResultsListView.ItemSelected += this.EncounterReasonsListView_ItemSelected;
            this.SearchEntry.TextChanged += this.TextChanged;
            // The two requests are not ordered against each other; only searching depends on the
            // configuration result.
            PullEncounterReasonsConfig();
            PullPatientEncounterReasons();
            EventLogger.LogEvent(this.GetType().Name);
        }

        private void PullPatientEncounterReasons()
        {
            EventLogger.LogEvent(this.GetType().Name + ".PullPatientEncounterReasons");
            this.BlankLayout.IsVisible = false;
            this.SearchResultsListView.IsVisible = false;
            this.EncounterReasonsListView.IsVisible = true;
            // The refresh indicator stays on until the response handler turns it off on success or
            // failure.
            this.EncounterReasonsListView.IsRefreshing = true;

            AthenaServices.GetEncounterReasonsOfAppointment(ApiData, (getEncounterReasonsOfAppointmentResponse) =>
            {
                EventLogger.LogEvent($"{this.GetType().Name}.{nameof(PullPatientEncounterReasons)} {nameof(AthenaServices)}.{nameof(AthenaServices.GetEncounterReasonsOfAppointment)} {getEncounterReasonsOfAppointmentResponse.Code}");
                Device.BeginInvokeOnMainThread(() =>
                {
                    if (getEncounterReasonsOfAppointmentResponse.Code == 200)
                    {
                        var container = AthenaEncounterReasonsContainer.FromJson(getEncounterReasonsOfAppointmentResponse.ResponseString);
                        this.PopulateEncounterListView(container);
                    }
                    else
                    {
                        EventLogger.LogError($"{this.GetType().Name}.{nameof(PullPatientEncounterReasons)} {nameof(AthenaServices)}.{nameof(AthenaServices.GetEncounterReasonsOfAppointment)} {getEncounterReasonsOfAppointmentResponse.Code}", getEncounterReasonsOfAppointmentResponse);
                        PelvomexInfoPopup.Show("Error", $"There was a problem pulling encounter reasons.\nerrorcode: {getEncounterReasonsOfAppointmentResponse.Code}");
                        // On failure the blank layout is shown while the list stays visible with
                        // whatever items it held before.
                        this.BlankLayout.IsVisible = true;
                        this.EncounterReasonsListView.IsRefreshing = false;
                    }
                });
            });
        }

        /// <summary>
        /// With zero reasons the list is hidden and the blank layout shown; ItemsSource is only
        /// replaced when there is something to show.
        /// </summary>
        private void PopulateEncounterListView(AthenaEncounterReasonsContainer encounterReasonsOfAppointment)
        {
            this.EncounterReasonsListView.IsRefreshing = false;
            this.SearchResultsListView.IsVisible = false;
            if (encounterReasonsOfAppointment.Encounterreasons.Count == 0)
            {
                this.BlankLayout.IsVisible = true;
                this.EncounterReasonsListView.IsVisible = false;
            }
            else
            {
                this.BlankLayout.IsVisible = false;
                this.EncounterReasonsListView.IsVisible = true;
                this.EncounterReasonsListView.ItemsSource = encounterReasonsOfAppointment.Encounterreasons;
            }
        }

        private void PullEncounterReasonsConfig()
        {
            EventLogger.LogEvent(this.GetType().Name + ".PullEncounterReasonsConfig");

            AthenaServices.GetEncounterReasonsConfiguration(ApiData, (getEncounterReasonsConfigurationResponse) =>
            {
                EventLogger.LogEvent($"{this.GetType().Name}.{nameof(PullEncounterReasonsConfig)} {nameof(AthenaServices)}.{nameof(AthenaServices.GetEncounterReasonsConfiguration)} {getEncounterReasonsConfigurationResponse.Code}");
                Device.BeginInvokeOnMainThread(() =>
                {
                    if (getEncounterReasonsConfigurationResponse.Code == 200)
                    {
                        var container = AthenaEncounterReasonsContainer.FromJson(getEncounterReasonsConfigurationResponse.ResponseString);
                        // Kept for TextChanged, which filters it on every non-empty search term.
                        EncounterReasonsContainer = container;
                    }
                    else
                    {
                        EventLogger.LogError($"{this.GetType().Name}.{nameof(PullPatientEncounterReasons)} {nameof(AthenaServices)}.{nameof(AthenaServices.GetEncounterReasonsConfiguration)} {getEncounterReasonsConfigurationResponse.Code}", getEncounterReasonsConfigurationResponse);
                        PelvomexInfoPopup.Show("Error", $"There was a problem pulling encounter reasons.\nerrorcode: {getEncounterReasonsConfigurationResponse.Code}");
                    }
                });
            });
        }

        private void EncounterReasonsListView_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // Resetting SelectedItem to null at the end raises this event again with a null item;
            // returning here keeps that from opening another page.
            if (e.SelectedItem == null) 
                return;
            AthenaEncounterReason selectedEncounterReason = e.SelectedItem as AthenaEncounterReason;
            // True only for items picked from the appointment's own list, not from search results.
            bool updatePatient = sender == this.EncounterReasonsListView;
            Navigation.PushModalAsync(new PelvomexNavigationPage(
                    new AthenaEncounterReasonEditPage(ApiData, selectedEncounterReason, updatePatient, () =>
                    {
                        // Clearing a non-empty search box raises TextChanged with an empty term,
                        // which reloads the appointment's reasons just as the other branch does.
                        if (string.IsNullOrEmpty(this.SearchEntry.Text))
                            PullPatientEncounterReasons();
                        else
                            this.SearchEntry.Text = "";
                    })));
            (sender as ListView).SelectedItem = null;
        }

        private void TextChanged(object sender, TextChangedEventArgs e)
        {
            // A null new value is treated as an empty term, which reloads the appointment's
            // reasons.
            string term = e.NewTextValue ?? "";

            if (term.Length == 0)
            {
                this.PullPatientEncounterReasons();
            } else
            {
                // Until the configuration list has loaded, typing leaves whichever list is shown
                // unchanged.
                if (EncounterReasonsContainer == null)
                    return;
                // Case-insensitive substring match on the name; for example, "back" matches both
                // "Back pain" and "Lower BACK strain".
                var results = (from a in EncounterReasonsContainer.Encounterreasons where a.Name.Contains(term, StringComparison.InvariantCultureIgnoreCase) select a).ToList();
                this.PopulateSearchResultsListView(results);
            }
        }

        private void PopulateSearchResultsListView(System.Collections.Generic.List<AthenaEncounterReason> results)
        {
            // The blank layout is hidden even when the search found nothing, leaving an empty
            // results list.
            this.SearchResultsListView.ItemsSource = results;
            this.BlankLayout.IsVisible = false;
            this.EncounterReasonsListView.IsVisible = false;
            this.SearchResultsListView.IsVisible = true;
        }

        private void NextButton_Clicked(object sender, EventArgs e)
        {
            EventLogger.LogEvent(this.GetType().Name + ".NextButton_Clicked");
            NextButtonCallback();
        }

        /// <summary>
        /// Each read returns a new command that does nothing when run.
        /// </summary>
        public Command Entry_DoneButtonTapped => new Command(() => { });
    }
}
