/*
 * Lets the user pick a recipient class for a patient care-team entry and saves it through
 * AthenaServices, in one of two modes chosen by the view model passed in. With a care-team member
 * view model the page edits an existing member: the current class is preselected and Delete is
 * shown. In that mode Next deletes the member, then re-adds the same clinical provider with the
 * chosen class. With a clinical provider view model the page adds a new member with a single add
 * call. SelectedRecepientId carries the pick from the combo box to the service calls, and every
 * success runs DoneCallback and closes the modal.
 */
using ZalriNor.Constants;
using ZalriNor.Services.Athena;
using Syncfusion.XForms.ComboBox;
using System;
using AthenaServiceModels = ZalriNor.Services.Athena.AthenaServiceModels;
using Xamarin.Forms;

namespace ZalriNor.Views.Athena.CareTeam
{
    public partial class AthenaCareTeamUpdatePage : ContentPage
    {
        /// <summary>
        /// Set once in Init and passed unchanged to every AthenaServices call made by this page.
        /// </summary>
        Services.Athena.AthenaServiceModels.AthenaApiData ApiData;
        Action DoneCallback;
        /// <summary>
        /// -1 means no recipient class is chosen, and NextButtonClicked refuses to proceed while it
        /// holds that value.
        /// </summary>
        int SelectedRecepientId = -1;

        /// <summary>
        /// BindingContext is assigned before Init runs because Init decides the page mode by
        /// testing its type.
        /// </summary>
        public AthenaCareTeamUpdatePage(Services.Athena.AthenaServiceModels.AthenaApiData apiData, ViewModels.AthenaCareTeamMemberViewModel viewModel, System.Collections.Generic.List<Services.Athena.AthenaServiceModels.AthenaRecipientClass> athenaRecipientClassList, Action doneCallback)
        {
            BindingContext = viewModel;
            InitializeComponent();
            Init(apiData, athenaRecipientClassList, doneCallback);
        }

        public AthenaCareTeamUpdatePage(Services.Athena.AthenaServiceModels.AthenaApiData apiData, ViewModels.AthenaClinicalProviderViewModel viewModel, System.Collections.Generic.List<Services.Athena.AthenaServiceModels.AthenaRecipientClass> athenaRecipientClassList, Action doneCallback)
        {
            BindingContext = viewModel;
            InitializeComponent();
            Init(apiData, athenaRecipientClassList, doneCallback);
        }

        void Init(Services.Athena.AthenaServiceModels.AthenaApiData apiData, System.Collections.Generic.List<Services.Athena.AthenaServiceModels.AthenaRecipientClass> athenaRecipientClassList, Action doneCallback)
        {
            this.ApiData = apiData;
            this.DoneCallback = doneCallback;

            // In edit mode the existing member's code and description are loaded, so Next works
            // without a new selection. In add mode SelectedRecepientId stays -1 until the user
            // picks from the list.
            if (BindingContext is ViewModels.AthenaCareTeamMemberViewModel athenaCareTeamMemberViewModel)
            {
                SelectedRecepientId = athenaCareTeamMemberViewModel.CareTeamMember.RecipientClass.Code;
                autoComplete.Text = athenaCareTeamMemberViewModel.CareTeamMember.RecipientClass.Description;
                this.deleteButton.IsVisible = true;
            }
            else if (BindingContext is ViewModels.AthenaClinicalProviderViewModel athenaClinicalProviderViewModel)
            {
                this.deleteButton.IsVisible = false;
            }

            // Only the caller's list is offered, and a selection from it is what updates
            // SelectedRecepientId.
            autoComplete.DataSource = athenaRecipientClassList;

            CancelButton.GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(CancelButtonClicked)
            });

            NextButton.GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(NextButtonClicked)
            });

            EventLogger.LogEvent(this.GetType().Name);
        }

        private void autoComplete_SelectionChanged(object sender, Syncfusion.XForms.ComboBox.SelectionChangedEventArgs e)
        {
            try
            {
                // If e.Value is null or not an AthenaRecipientClass, the cast yields null and the
                // member access throws. The catch then resets the id to -1, so Next is blocked
                // again.
                SelectedRecepientId = (e.Value as Services.Athena.AthenaServiceModels.AthenaRecipientClass).Code;
            }
            catch
            {
                SelectedRecepientId = -1;
            }
        }

        void NextButtonClicked(object obj)
        {
            EventLogger.LogEvent(this.GetType().Name + " NextButtonClicked");

            if (SelectedRecepientId == -1)
            {
                DisplayAlert(null, "Please select the provider type", "OK");
                return;
            }

            // Edit mode goes through delete-then-add and add mode through a single add. If
            // BindingContext is neither type, nothing happens after the check.
            if (BindingContext is ViewModels.AthenaCareTeamMemberViewModel athenaCareTeamMemberViewModel)
            {
                DeleteThanAddProvider(athenaCareTeamMemberViewModel);
            }
            else if (BindingContext is ViewModels.AthenaClinicalProviderViewModel athenaClinicalProviderViewModel)
            {
                AddProvider(athenaClinicalProviderViewModel);
            }
        }

        void AddProvider(ViewModels.AthenaClinicalProviderViewModel athenaClinicalProviderViewModel)
        {
            EventLogger.LogEvent($"{this.GetType().Name} AddProvider");

            // The spinner stays up until the callback's main-thread block hides it, on success and
            // failure alike.
            activitySpinner.IsVisible = true;
            AthenaServices.AddPatientCareTeamMember(ApiData, athenaClinicalProviderViewModel.ClinicalProvider.ClinicalProviderId.ToString(), SelectedRecepientId.ToString(),
                (AthenaServiceModels.AthenaServerResponse addPatientCareTeamServerResponse) =>
            {
                EventLogger.LogEvent(string.Format("{0} {1}.{2} {3}", this.GetType().Name, nameof(AthenaServices), nameof(AthenaServices.AddPatientCareTeamMember), addPatientCareTeamServerResponse.Code));
                // The service callback's UI work, including the spinner, alerts and navigation, is
                // marshalled onto the main thread.
                Device.BeginInvokeOnMainThread(() =>
                {
                    activitySpinner.IsVisible = false;
                    // Only code 200 counts as success. Any other code is logged with the full
                    // response and shown in an alert, leaving the page open for another try.
                    if (addPatientCareTeamServerResponse.Code == 200)
                    {
                        this.DoneCallback();
                        Navigation.PopModalAsync();
                    }
                    else
                    {
                        EventLogger.LogError(string.Format("{0} {1}.{2} {3}", this.GetType().Name, nameof(AthenaServices), nameof(AthenaServices.AddPatientCareTeamMember), addPatientCareTeamServerResponse.Code), addPatientCareTeamServerResponse);
                        DisplayAlert(null, $"There was a problem with Athena API\n\nerrorcode: {addPatientCareTeamServerResponse.Code}", "OK");
                    }
                });
            });
        }

        /// <summary>
        /// Edits by replacing: the member is deleted by MemberId, and only after that call returns
        /// is the same ClinicalProviderId added back with the new class. The two calls therefore
        /// never overlap.
        /// </summary>
        void DeleteThanAddProvider(ViewModels.AthenaCareTeamMemberViewModel athenaCareTeamMemberViewModel)
        {
            EventLogger.LogEvent($"{this.GetType().Name} DeleteThanAddProvider");

            activitySpinner.IsVisible = true;
            AthenaServices.DeletePatientCareTeamMember(ApiData, athenaCareTeamMemberViewModel.CareTeamMember.MemberId.ToString(), (AthenaServiceModels.AthenaServerResponse deletePatientCareTeamServerResponse) =>
            {
                EventLogger.LogEvent(string.Format("{0} {1}.{2} {3}", this.GetType().Name, nameof(AthenaServices), nameof(AthenaServices.DeletePatientCareTeamMember), deletePatientCareTeamServerResponse.Code));
                switch (deletePatientCareTeamServerResponse.Code)
                {
                    // A delete answering 460 is treated like 200 and still leads to the add.
                    case 200:
                    case 460:
                        AthenaServices.AddPatientCareTeamMember(ApiData, athenaCareTeamMemberViewModel.CareTeamMember.ClinicalProviderId.ToString(), SelectedRecepientId.ToString(),
                            (AthenaServiceModels.AthenaServerResponse addPatientCareTeamServerResponse) =>
                            {
                                EventLogger.LogEvent(string.Format("{0} {1}.{2} {3}", this.GetType().Name, nameof(AthenaServices), nameof(AthenaServices.AddPatientCareTeamMember), addPatientCareTeamServerResponse.Code));
                                // On success the spinner is left showing because the modal closes
                                // right after DoneCallback.
                                if (addPatientCareTeamServerResponse.Code == 200)
                                {
                                    Device.BeginInvokeOnMainThread(() =>
                                    {
                                        DoneCallback();
                                        Navigation.PopModalAsync();
                                    });
                                }
                                else
                                {
                                    // If the add fails after a delete that returned 200 or 460,
                                    // nothing here re-adds the old member, and the alert reports
                                    // only the add's code.
                                    EventLogger.LogError(string.Format("{0} {1}.{2} {3}", this.GetType().Name, nameof(AthenaServices), nameof(AthenaServices.AddPatientCareTeamMember), addPatientCareTeamServerResponse.Code), addPatientCareTeamServerResponse);
                                    Device.BeginInvokeOnMainThread(() =>
                                    {
                                        activitySpinner.IsVisible = false;
                                        DisplayAlert(null, $"There was a problem with Athena API\n\nerrorcode: {addPatientCareTeamServerResponse.Code}", "OK");
                                    });
                                }
                            });
                        break;
                    default:
                        // Any other delete code skips the add entirely and reports the delete's
                        // code.
                        EventLogger.LogError(string.Format("{0} {1}.{2} {3}", this.GetType().Name, nameof(AthenaServices), nameof(AthenaServices.DeletePatientCareTeamMember), deletePatientCareTeamServerResponse.Code), deletePatientCareTeamServerResponse);
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            activitySpinner.IsVisible = false;
                            DisplayAlert(null, $"There was a problem with Athena API\n\nerrorcode: {deletePatientCareTeamServerResponse.Code}", "OK");
                        });
                        break;
                }
            });
        }

        /// <summary>
        /// Delete is only visible in edit mode, as set in Init, so BindingContext is expected to be
        /// the care-team member view model here.
        /// </summary>
        async void DeleteButton_Tapped(object sender, System.EventArgs e)
        {
            EventLogger.LogEvent(this.GetType().Name + " DeleteButton_Tapped");

            // Nothing is sent unless the user confirms with Yes.
            bool delete = await DisplayAlert(null, "Are you sure you want to delete this care team member?", "Yes", "Cancel");
            if (delete)
            {
                this.activitySpinner.IsVisible = true;
                var athenaCareTeamMemberViewModel = BindingContext as ViewModels.AthenaCareTeamMemberViewModel;
                AthenaServices.DeletePatientCareTeamMember(ApiData, athenaCareTeamMemberViewModel.CareTeamMember.MemberId.ToString(), (AthenaServiceModels.AthenaServerResponse deletePatientCareTeamServerResponse) =>
                {
                    EventLogger.LogEvent(string.Format("{0} {1}.{2} {3}", this.GetType().Name, nameof(AthenaServices), nameof(AthenaServices.DeletePatientCareTeamMember), deletePatientCareTeamServerResponse.Code));
                    switch (deletePatientCareTeamServerResponse.Code)
                    {
                        // Same success rule as DeleteThanAddProvider: 200 or 460 triggers
                        // DoneCallback and closes the page.
                        case 200:
                        case 460:
                            Device.BeginInvokeOnMainThread(() =>
                            {
                                DoneCallback();
                                Navigation.PopModalAsync();
                            });
                            break;
                        default:
                            EventLogger.LogError(string.Format("{0} {1}.{2} {3}", this.GetType().Name, nameof(AthenaServices), nameof(AthenaServices.DeletePatientCareTeamMember), deletePatientCareTeamServerResponse.Code), deletePatientCareTeamServerResponse);
                            Device.BeginInvokeOnMainThread(() =>
                            {
                                activitySpinner.IsVisible = false;
                                DisplayAlert(null, $"There was a problem with Athena API\n\nerrorcode: {deletePatientCareTeamServerResponse.Code}", "OK");
                            });
                            break;
                    }
                });
            }
        }

        void CancelButtonClicked(object obj)
        {
            EventLogger.LogEvent(this.GetType().Name + " CancelButtonClicked");

            // Closes without calling DoneCallback, so the caller is not signalled.
            Navigation.PopModalAsync();
        }

        #region AutoComplete Border
        /// <summary>
        /// The combo box border is drawn while its drop-down is open or it has focus, and hidden
        /// when either ends.
        /// </summary>
        private void autoComplete_DropDownClosed(object sender, System.EventArgs e)
        {
            this.autoComplete.ShowBorder = false;
        }

        private void autoComplete_DropDownOpen(object sender, System.EventArgs e)
        {
            this.autoComplete.ShowBorder = true;
        }
        
        private void autoComplete_Focused(object sender, FocusEventArgs e)
        {
            this.autoComplete.ShowBorder = true;
        }

        private void autoComplete_Unfocused(object sender, FocusEventArgs e)
        {
            this.autoComplete.ShowBorder = false;
        }
        #endregion
    }
}
