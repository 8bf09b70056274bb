/*
 * Lets a user search allergies and pick ones to edit, then stores the patient's allergies on the
 * form as measurements before the next survey step. Typing two or more characters sends a search
 * through AthenaServices, one request at a time, while terms typed in the meantime wait in
 * ReqList. Clearing the entry or tapping cancel returns to the patient's allergy list. Choosing a
 * row from either list opens an edit modal whose result AllergyUpdated merges into
 * PatientAllergiesContainer, which NextButtonClicked later writes into the form's assessment.
 */
using ZalriNor.Data;
using ZalriNor.Models.Realm;
using ZalriNor.Services;
using ZalriNor.Services.Athena;
using ZalriNor.Services.Athena.AthenaServiceModels;
using ZalriNor.Surveys;
using ZalriNor.Views.Athena.ViewModels;
using ZalriNor.Views.Core;
using ZalriNor.Views.Core.Components;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace ZalriNor.Views.Athena.Trash.Allergies
{
    [Obsolete]
    public partial class AthenaAllergySearchPage : ContentPage
    {
        /// <summary>
        /// True while a search request is in flight; both the text handler and the response handler
        /// touch it on the main thread.
        /// </summary>
        bool RequestOngoing = false;
        AthenaAllergyContainer PatientAllergiesContainer;
        private readonly PelvomexSurvey Survey;
        private readonly PelvomexForm Form;
        private readonly Action<PelvomexSurvey> NextButtonCallback;
        /// <summary>
        /// Search terms typed while a request is in flight; when that request finishes, only the
        /// newest one is sent.
        /// </summary>
        private readonly List<string> ReqList = new List<string>();

        public AthenaAllergySearchPage(PelvomexSurvey survey, PelvomexForm form, Action<PelvomexSurvey> nextButtonCallback)
        {
            InitializeComponent();

            NextButtonCallback = nextButtonCallback;
            Survey = survey;
            Form = form;
            allergiesListView.ItemSelected += AllergiesListView_ItemSelected;
            searchResultsListView.ItemSelected += AllergiesListView_ItemSelected;
            SearchEntry.TextChanged += SearchTextChanged;
            CancelButton.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(CancelButtonClicked) });
            ToolbarItems.Add(new ToolbarItem
            {
                Text = "Next",
                Command = new Command(NextButtonClicked)
            });
            // Sets the initial state: with an empty entry this shows the patient allergy list.
            CancelButtonClicked();
        }

        private void NextButtonClicked()
        {
            Utils.App.RealmWrite(() => 
            {
                // ToList copies the matches first, so removing measurements does not disturb the
                // enumeration; every old ATHENAALLERGY_ entry is dropped before the current ones
                // are written back.
                foreach (var meas in Form.Assessment.Measurements.Where(m => m.Name.StartsWith("ATHENAALLERGY_", StringComparison.Ordinal)).ToList())
                {
                    Form.Assessment.RemoveMeasurementByName(meas.Name);
                }

                if (PatientAllergiesContainer != null)
                {
                    foreach (var all in PatientAllergiesContainer.Allergies)
                    {
                        // Each allergy is keyed by its AllergenId, so an allergen with id 42
                        // becomes measurement ATHENAALLERGY_42, with its JSON form in the json
                        // attribute.
                        var m = new Measurement("ATHENAALLERGY_" + all.AllergenId.ToString(), all.AllergenName);
                        m.SetAttribute("json", Newtonsoft.Json.JsonConvert.SerializeObject(all.GetAsJsonObject()));
                        Form.Assessment.UM(m);
                    }
                }
            });

            Survey.AddForm(Form, false);
            NextButtonCallback(Survey);
        }

        private void AllergiesListView_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // Both list views share this handler; anything that is not an allergy view model,
            // including the null raised when the selection is cleared below, opens nothing.
            var a = e.SelectedItem as AthenaAllergyViewModel;

            if (a != null)
            {
                Navigation.PushModalAsync(new PelvomexNavigationPage(new AthenaAllergyEditPage(Survey.AthenaApiData, a, AllergyUpdated)));
            }

            (sender as ListView).SelectedItem = null;
        }

        private void AllergyUpdated(AthenaAllergy allergy)
        {
            allergiesListView.ItemsSource = null;
            if (allergy != null)
            {
                // An allergy is added only if no entry has the same AllergenId, so an edited
                // allergy that is already listed is not added twice.
                if (PatientAllergiesContainer.Allergies.FirstOrDefault(all => all.AllergenId == allergy.AllergenId) == null)
                {
                    PatientAllergiesContainer.Allergies.Add(allergy);
                }

                PushPatientAllergiesToAthena();
            }
        }

        private void PushPatientAllergiesToAthena()
        {

        }

        void SearchTextChanged(object sender, TextChangedEventArgs e)
        {
            var term = e.NewTextValue.ToLower();

            // Empty text shows the patient list, a single character hides both lists, and two or
            // more start a search; typing "a" then "ab" first clears the lists and then searches
            // for "ab".
            if (term.Length == 0)
            {
                Title = "Your Allergies";
                PullAndShowPatientAllergies();
            }
            else if (term.Length < 2)
            {
                Title = "";
                allergiesListView.IsVisible = false;
                searchResultsListView.IsVisible = false;
                allergiesListView.ItemsSource = null;
                searchResultsListView.ItemsSource = null;
            }
            else
            {
                StartNextRequest(term);
            }
        }

        private void PullAndShowPatientAllergies()
        {
            allergiesListView.IsVisible = true;
            searchResultsListView.IsVisible = false;
            allergiesListView.ItemsSource = null;
            searchResultsListView.ItemsSource = null;
        }

        private void StartNextRequest(string term)
        {
            // A term that arrives mid-request is queued instead of sent.
            if (RequestOngoing)
                ReqList.Add(term);
            else
            {
                Title = "Search Results";
                ShowSpinner();
                RequestOngoing = true;

                AthenaServices.SearchAllergies(term, Survey.AthenaApiData, (r) => {
                    Device.BeginInvokeOnMainThread(() => {

                        RequestOngoing = false;

                        // If terms were queued, only the last is sent, and the earlier ones and
                        // this response are dropped; the spinner stays on until a response arrives
                        // with nothing queued. For example, if "abc" and "abcd" are typed while
                        // "ab" is in flight, only "abcd" goes next.
                        if (ReqList.Count != 0)
                        {
                            var temp = ReqList.Last();
                            ReqList.Clear();
                            StartNextRequest(temp);
                        }
                        else
                        {
                            // Results are shown only when the entry still has text and the status
                            // code is 200.
                            if (SearchEntry.Text.Length != 0 && r.Code == 200)
                            {
                                var searchresults = AthenaAllergy.AllergyListFromJson(r.ResponseString);
                                Utils.LOGS(searchresults);
                                searchResultsListView.ItemsSource = AthenaAllergyViewModel.GetViewModels(searchresults);
                                allergiesListView.IsVisible = false;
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
            ReqList.Clear();

            // With text present, clearing it raises TextChanged, whose empty-text branch shows the
            // patient list, so both paths end in the same state.
            if (string.IsNullOrEmpty(SearchEntry.Text))
            {
                PullAndShowPatientAllergies();
            }
            else
                SearchEntry.Text = "";
        }

        private void ShowSpinner()
        {
            // The refresh indicators of both lists act as the spinner, and the update is posted to
            // the main thread.
            Device.BeginInvokeOnMainThread(() =>
            {
                allergiesListView.IsRefreshing = true;
                searchResultsListView.IsRefreshing = true;
            });
        }

        private void HideSpinner()
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                allergiesListView.IsRefreshing = false;
                searchResultsListView.IsRefreshing = false;
            });
        }
    }
}
