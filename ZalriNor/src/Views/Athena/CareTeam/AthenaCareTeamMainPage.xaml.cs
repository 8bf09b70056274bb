/*
 * Shows the patient's Athena care team, lets the user search clinical providers by name, city and
 * state, and opens an update page for a chosen care team member or provider. The constructor wires
 * the entries, combo box and both lists to shared handlers, starts loading the recipient class
 * list and preselects a state. The update page needs that recipient class list, so item selection
 * is refused and the fetch retried until it has loaded. When the update page closes, ResetCallback
 * either reloads the care team or clears the search fields. Next adds the form to the survey and
 * passes the survey on through the callback.
 */
using ZalriNor.Constants;
using ZalriNor.Services.Athena;
using ZalriNor.Services.Athena.AthenaServiceModels;
using ZalriNor.Views.Athena.ViewModels;
using ZalriNor.Views.Core;
using ZalriNor.Views.Core.Components;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace ZalriNor.Views.Athena.CareTeam
{
    public partial class AthenaCareTeamMainPage : BaseSearchPage
    {
        /// <summary>
        /// Called with the survey only from NextButtonClicked, after the form has been added to it.
        /// </summary>
        private readonly Action<Surveys.PelvomexSurvey> _nextButtonCallback;
        private readonly Surveys.PelvomexSurvey _survey;
        private readonly Surveys.PelvomexForm _form;
        /// <summary>
        /// Stays null until the recipient class request returns 200, and keeps its old value if a
        /// later request fails; ItemSelected will not open the update page while it is null.
        /// </summary>
        private List<AthenaRecipientClass> _athenaRecipientClassList;


        public AthenaCareTeamMainPage(
            Surveys.PelvomexSurvey survey,
            Surveys.PelvomexForm form,
            Action<Surveys.PelvomexSurvey> callback)
        {
            InitializeComponent();

            _survey = survey;
            _form = form;

            _nextButtonCallback = callback;

            // Both entries and the state combo box lead to the same inherited TextChanged handler,
            // so a change to any search field takes one path.
            this.NameEntry.TextChanged += TextChanged;
            this.CityEntry.TextChanged += TextChanged;
            // Both lists share one handler, which picks the update page's input by the selected
            // item's view-model type.
            this.CareTeamListView.ItemSelected += this.ItemSelected;
            this.SearchResultsListView.ItemSelected += this.ItemSelected;

            this.ToolbarItems.Add(new ToolbarItem { Text = "Next", Command = new Command(() => { NextButtonClicked(); }) });

            // Its completion also calls HideSpinner, on success or failure.
            PullAthenaRecipientClassList();

            ComboBox.DataSource = AddressStates.StateList;
            // FirstOrDefault yields null if no state has the abbreviation "CO"; StartSearch then
            // sees an empty state and never sends a provider query.
            ComboBox.SelectedItem = AddressStates.StateList.FirstOrDefault(a => a.Abbreviation == "CO");
            // The handler is attached only after the default is set, so setting the default here
            // cannot reach it.
            ComboBox.SelectionChanged += ComboBox_SelectionChanged;
        }

        private void ComboBox_SelectionChanged(object sender, Syncfusion.XForms.ComboBox.SelectionChangedEventArgs e)
        {
            // A state change is handled like an edit to the text fields, through the same handler,
            // with no sender or event args.
            this.TextChanged(null, null);
        }

        private void ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            EventLogger.LogEvent(this.GetType().Name + " ItemSelected");
            // The update page is built with the recipient class list, so without it the user gets
            // an alert and the list is requested again.
            if (_athenaRecipientClassList == null)
            {
                EventLogger.LogError(this.GetType().Name + " ItemSelected _athenaRecipientClassList == null");
                this.DisplayAlert(null, "There was a problem with Athena API", "OK");
                PullAthenaRecipientClassList();
                return;
            }

            if (e.SelectedItem is AthenaCareTeamMemberViewModel careTeamItem)
            {
                // Care team members and clinical providers both open the same update page, with
                // ResetCallback run when it finishes.
                Navigation.PushModalAsync(new PelvomexNavigationPage(
                        new AthenaCareTeamUpdatePage(_survey.AthenaApiData, careTeamItem, _athenaRecipientClassList, () => { ResetCallback(); })));
            }
            else if (e.SelectedItem is AthenaClinicalProviderViewModel providerItem)
            {
                Navigation.PushModalAsync(new PelvomexNavigationPage(
                        new AthenaCareTeamUpdatePage(_survey.AthenaApiData, providerItem, _athenaRecipientClassList, () => { ResetCallback(); })));
            }

            (sender as ListView).SelectedItem = null;
        }

        private void NextButtonClicked()
        {
            EventLogger.LogEvent(this.GetType().Name + " NextButtonClicked");
            _survey.AddForm(_form, false);
            _nextButtonCallback(_survey);
        }

        private void PullAthenaRecipientClassList()
        {
            EventLogger.LogEvent(this.GetType().Name + " PullAthenaRecipientClassList");
            AthenaServices.GetRecepientClasses(_survey.AthenaApiData, (recepientClassesResponse) =>
            {
                EventLogger.LogEvent($"{this.GetType().Name} {nameof(PullAthenaRecipientClassList)} {recepientClassesResponse.Code}");
                // The field and every control are only touched inside this main-thread block.
                Device.BeginInvokeOnMainThread(() =>
                {
                    if (recepientClassesResponse.Code == 200)
                    {
                        // Parsed from the response body; only a 200 response replaces the field.
                        _athenaRecipientClassList = AthenaRecipientClassContainer.FromJson(recepientClassesResponse.ResponseString).RecipientClasses;
                    }
                    else
                    {
                        EventLogger.LogError($"{this.GetType().Name} {nameof(PullAthenaRecipientClassList)} {recepientClassesResponse.Code}", recepientClassesResponse);
                        DisplayAlert(null, $"There was a problem with Athena API\n\nerrorcode: {recepientClassesResponse.Code}", "OK");
                    }
                    HideSpinner();
                });
            });
        }

        /// <summary>
        /// Clears both lists, shows the care team list with the spinner, then fills it from the
        /// service on a 200 response.
        /// </summary>
        private void GetPatientCareTeam()
        {
            CareTeamListView.IsVisible = true;
            SearchResultsListView.IsVisible = false;

            CareTeamListView.ItemsSource = null;
            SearchResultsListView.ItemsSource = null;
            BlankLayout.IsVisible = false;
            NoResultLabel.IsVisible = false;

            ShowSpinner();
            Services.Athena.AthenaServices.GetPatientCareTeamMembers(_survey.AthenaApiData, (patientMedicationsResponse) =>
            {
                EventLogger.LogEvent($"{this.GetType().Name} {nameof(GetPatientCareTeam)} {patientMedicationsResponse.Code}");
                Device.BeginInvokeOnMainThread(() =>
                {
                    if (patientMedicationsResponse.Code == 200)
                    {
                        Data.Utils.LOG(patientMedicationsResponse.ResponseString);

                        var careTeamMembers = AthenaCareTeamMemberViewModel.FromJsonToList(patientMedicationsResponse.ResponseString);

                        CareTeamListView.ItemsSource = careTeamMembers;
                        // With zero members, the list is hidden and BlankLayout is shown in its
                        // place.
                        CareTeamListView.IsVisible = careTeamMembers.Count != 0;
                        SearchResultsListView.IsVisible = false;
                        BlankLayout.IsVisible = careTeamMembers.Count == 0;
                    }
                    else
                    {
                        EventLogger.LogError($"{this.GetType().Name} {nameof(GetPatientCareTeam)} {nameof(AthenaServices)}.{nameof(AthenaServices.GetPatientCareTeamMembers)}", patientMedicationsResponse);
                        DisplayAlert(null, $"There was an error retrieving your care team\n\nerrorcode: {patientMedicationsResponse.Code}", "OK");
                    }
                    HideSpinner();
                });
            });
        }

        private void ResetCallback()
        {
            EventLogger.LogEvent(this.GetType().Name + " ResetCallback");
            // With both fields empty the care team is reloaded directly; otherwise clearing the
            // fields raises TextChanged, which handles the refresh instead.
            if (string.IsNullOrEmpty(this.NameEntry.Text) && string.IsNullOrEmpty(this.CityEntry.Text))
                GetPatientCareTeam();
            else
            {
                this.CityEntry.Text = "";
                this.NameEntry.Text = "";
            }

            // A closed update page is also a chance to retry a recipient class fetch that failed
            // earlier.
            if (_athenaRecipientClassList == null)
            {
                PullAthenaRecipientClassList();
            }

        }

        public override void StartSearch()
        {
            EventLogger.LogEvent(this.GetType().Name + " StartSearch");
            // Name and city are lower-cased, and a null entry counts as empty.
            string clinicalProviderName = (NameEntry.Text ?? "").ToLower();
            string clinicalProviderCity = (CityEntry.Text ?? "").ToLower();
            // The state is the selected item's abbreviation, or empty when nothing is selected.
            string clinicalProviderState = ComboBox.SelectedItem == null ? "" : (ComboBox.SelectedItem as Constants.AddressState).Abbreviation;

            // Emptying both text fields returns the page to the patient's care team.
            if (clinicalProviderName.Length == 0 && clinicalProviderCity.Length == 0)
            {
                ResetCallback();
                return;
            }
            else if (clinicalProviderName.Length < 3 || clinicalProviderCity.Length < 3 || clinicalProviderState.Length < 2)
            {
                // A query needs at least 3 characters of name, 3 of city and a 2-character state;
                // for example, name "smi" with city "de" clears the lists and sends nothing.
                CareTeamListView.ItemsSource = null;
                SearchResultsListView.ItemsSource = null;
                BlankLayout.IsVisible = false;

                return;
            }
            else
            {
                ShowSpinner();
                CareTeamListView.IsVisible = true;
                SearchResultsListView.IsVisible = false;

                CareTeamListView.ItemsSource = null;
                SearchResultsListView.ItemsSource = null;
                BlankLayout.IsVisible = false;
                Services.Athena.AthenaServices.GetClinicalProviders(
                    clinicalProviderName, 
                    clinicalProviderCity,
                    clinicalProviderState,
                    _survey.AthenaApiData,
                    (response) =>
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        // The spinner is hidden before either outcome is handled.
                        HideSpinner();
                        if (response.Code == 200)
                        {
                            var providers = AthenaClinicalProviderViewModel.FromJsonToList(response.ResponseString, false);
                            // With zero providers, NoResultLabel is shown over the empty results
                            // list, which replaces the care team list.
                            NoResultLabel.IsVisible = providers.Count == 0;
                            SearchResultsListView.ItemsSource = providers;
                            CareTeamListView.IsVisible = false;
                            SearchResultsListView.IsVisible = true;
                        }
                        else
                        {
                            // The alert body is the raw response string, or empty when it is null.
                            DisplayAlert("Unknown Error", response.ResponseString ?? "", "OK");
                            EventLogger.LogError($"{this.GetType().Name} StartSearch {nameof(AthenaServices)}.{nameof(AthenaServices.GetClinicalProviders)}", response);
                        }
                    });
                });
            }
        }


        /// <summary>
        /// The spinner is the refresh indicator of both lists, set on the main thread so service
        /// callbacks can call this too.
        /// </summary>
        private void ShowSpinner()
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                this.CareTeamListView.IsRefreshing = true;
                this.SearchResultsListView.IsRefreshing = true;
            });
        }

        private void HideSpinner()
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                this.CareTeamListView.IsRefreshing = false;
                this.SearchResultsListView.IsRefreshing = false;
            });
        }

        /// <summary>
        /// Shows the combo box border while its drop-down is open; the closed handler below hides
        /// it again.
        /// </summary>
        void comboBox_DropDownOpen(System.Object sender, System.EventArgs e)
        {
            (sender as Syncfusion.XForms.ComboBox.SfComboBox).ShowBorder = true;
        }

        void comboBox_DropDownClosed(System.Object sender, System.EventArgs e)
        {
            (sender as Syncfusion.XForms.ComboBox.SfComboBox).ShowBorder = false;
        }
    }
}
