/*
 * Shows one encounter reason in a modal page where the user can save it to an appointment or
 * delete it. The constructor shows the reason's name and, only when Lateralityflag is "Y", shows a
 * Left/Right/Bilateral picker preselected from the stored laterality. Picking a side writes it
 * straight onto the shared AthenaEncounterReason object, so Save sends whatever side was last
 * picked. Save and delete each call an AthenaServices method with ApiData and wait for its
 * response callback. On code 200 they run the caller's Callback and close the modal; any other
 * code is logged and shown to the user.
 */
using ZalriNor.Services.Athena;
using ZalriNor.Services.Athena.AthenaServiceModels;
using ZalriNor.Views.Core;
using ZalriNor.Views.Core.Components;
using System;
using System.Collections.Generic;
using ZalriNor.Data;
using Pelvomex.Shared;
using Xamarin.Forms;

namespace ZalriNor.Views.Athena.EncounterReason
{
    public partial class AthenaEncounterReasonEditPage : ContentPage
    {
        private readonly AthenaApiData ApiData;
        private readonly Action Callback;
        private readonly AthenaEncounterReason EncounterReason;
        public AthenaEncounterReasonEditPage(AthenaApiData apiData, AthenaEncounterReason encounterReason, bool showDeleteButton, Action callback)
        {
            InitializeComponent();
            Callback = callback;
            EncounterReason = encounterReason;
            ApiData = apiData;

            ReasonNameLabel.Text = EncounterReason.DisplayName;
            comboBox.ComboBoxSource = new List<string>()
            {
                "Left", "Right", "Bilateral"
            };

            // The flag must be exactly "Y"; any other value, null included, hides the picker, and
            // then Save does not ask for a side.
            if (EncounterReason.Lateralityflag == "Y")
            {
                InformationContainer.IsVisible = true;

                // Matching is case-sensitive: "left" gives index 0, "right" 1, "bilateral" 2. Any
                // other value, null included, leaves the picker's selection unchanged.
                switch (EncounterReason.Laterality)
                {
                    case "left":
                        comboBox.SelectedIndex = 0;
                        break;
                    case "right":
                        comboBox.SelectedIndex = 1;
                        break;
                    case "bilateral":
                        comboBox.SelectedIndex = 2;
                        break;
                }

            }
            else
            {
                InformationContainer.IsVisible = false;
            }

            // The caller decides whether deletion is offered, so the same page serves both new and
            // existing reasons.
            deleteButton.IsVisible = showDeleteButton;

            EventLogger.LogEvent(GetType().Name);
        }

        private void CloseButton_Clicked(object sender, EventArgs e)
        {
            EventLogger.LogEvent($"{GetType().Name}.{nameof(CloseButton_Clicked)}");

            Application.Current.MainPage.Navigation.PopModalAsync();
        }

        private void SaveButton_Clicked(object sender, EventArgs e)
        {
            EventLogger.LogEvent($"{GetType().Name}.{nameof(SaveButton_Clicked)}");

            // SelectedIndex -1 means no side has been picked, so a reason that needs laterality
            // cannot be saved without one.
            if (EncounterReason.Lateralityflag == "Y" && comboBox.SelectedIndex == -1)
            {
                PelvomexInfoPopup.Show(null, "Please select the side of pain");
            }
            else
            {
                // The spinner stays up until the service response arrives, where it is hidden on
                // every path.
                PelvomexActivitySpinnerPopUp.Show("Saving...");
                AthenaServices.AddEncounterReasonToAppointment(EncounterReason, ApiData, (addEncounterReasonsToAppointmentResponse) =>
                {
                    EventLogger.LogEvent($"{GetType().Name}.SaveButton_Clicked AthenaServices.AddEncounterReasonToAppointment {addEncounterReasonsToAppointmentResponse.Code}");

                    // The service callback is not assumed to run on the UI thread, so the popup
                    // and navigation calls are moved there.
                    Device.BeginInvokeOnMainThread(delegate
                    {
                        PelvomexActivitySpinnerPopUp.Hide();
                        if (addEncounterReasonsToAppointmentResponse.Code == 200)
                        {
                            // Callback runs before the modal is popped, so the caller is told of
                            // the change while this page is still on the stack.
                            Callback();
                            Application.Current.MainPage.Navigation.PopModalAsync();
                        }
                        else
                        {
                            EventLogger.LogError($"{GetType().Name}.SaveButton_Clicked AthenaServices.AddEncounterReasonToAppointment {addEncounterReasonsToAppointmentResponse.Code}", addEncounterReasonsToAppointmentResponse);

                            PelvomexInfoPopup.Show("Error", $"There was a problem saving encounter reason.\nerrorcode: {addEncounterReasonsToAppointmentResponse.Code}");
                        }
                    });
                });
            }   
        }

        private void comboBox_SelectionChanged(object sender, Syncfusion.XForms.ComboBox.SelectionChangedEventArgs e)
        {
            EventLogger.LogEvent($"{GetType().Name}.{nameof(comboBox_SelectionChanged)}");

            // A null value has no side to store, so the existing laterality is kept.
            if (e.Value == null)
            {
                return;
            }

            var value = (string)e.Value;

            // Items come from ComboBoxSource, so picking "Bilateral" stores "BILATERAL" on the
            // encounter reason.
            EncounterReason.Laterality = value.ToUpper();
        }

        private void DeleteButton_Tapped(object sender, EventArgs e)
        {
            EventLogger.LogEvent($"{GetType().Name}.{nameof(DeleteButton_Tapped)}");

            PelvomexDisplayAlert.Show(null, "Are you sure you want to delete this?", null, "Delete", true, (ok) =>
            {
                // The delete request is sent only when ok is true; otherwise nothing happens.
                if (ok)
                {
                    PelvomexActivitySpinnerPopUp.Show("Deleting...");
                    // Only the id is passed, so the delete request does not depend on the
                    // laterality edits.
                    AthenaServices.DeleteEncounterReasonOfAppointment(EncounterReason.EncounterReasonId, ApiData, (deleteEncounterReasonOfAppointmentResponse) =>
                    {
                        EventLogger.LogEvent($"{GetType().Name}.{nameof(DeleteButton_Tapped)} AthenaServices.DeleteEncounterReasonOfAppointment {deleteEncounterReasonOfAppointmentResponse.Code}");

                        Device.BeginInvokeOnMainThread(delegate
                        {
                            PelvomexActivitySpinnerPopUp.Hide();
                            if (deleteEncounterReasonOfAppointmentResponse.Code == 200)
                            {
                                Callback();
                                Application.Current.MainPage.Navigation.PopModalAsync();
                            }
                            else
                            {
                                EventLogger.LogError($"{GetType().Name}.{nameof(DeleteButton_Tapped)} AthenaServices.DeleteEncounterReasonOfAppointment {deleteEncounterReasonOfAppointmentResponse.Code}", deleteEncounterReasonOfAppointmentResponse);

                                PelvomexInfoPopup.Show("Error", $"There was a problem saving encounter reason.\nerrorcode: {deleteEncounterReasonOfAppointmentResponse.Code}");
                            }
                        });
                    });
                }
            });
        }
    }
}
