/*
 * Shows a modal page for editing one Athena medication held in the binding context: active or
 * historical status, start and end dates, stop reason, patient note and sig. The constructor fills
 * the controls from the medication's START and END events and fields, picks a status through
 * SetActive or SetHistorical, and wires the tap gestures. NextButtonClicked checks the inputs and
 * writes them back into the same medication object, then SaveMedication calls either the add or
 * the update service. ShouldBeActivatedOnAthena is set by the two status methods and sends an
 * existing medication back through the add call. On a 200 response the done callback runs and the
 * modal is popped.
 */
using System;
using ZalriNor.Services.Athena.AthenaServiceModels;
using Xamarin.Forms;
using System.Linq;
using ZalriNor.Services.Athena;
using ZalriNor.Views.Athena.ViewModels;

using ZalriNor.Extensions;
using ZalriNor.Models.Question;
using Rg.Plugins.Popup.Extensions;
using ZalriNor.Constants;
using ZalriNor.Views.Core;
using ZalriNor.Data;

namespace ZalriNor.Views.Athena.Medications
{
    public partial class AthenaEditMedicationPage : ContentPage
    {
        /// <summary>
        /// Passed unchanged to every AthenaServices call in SaveMedication.
        /// </summary>
        readonly AthenaApiData ApiData;
        /// <summary>
        /// Invoked only after a 200 response and before the modal is popped, so the caller can
        /// react to the saved change.
        /// </summary>
        private readonly Action DoneCallback;
        /// <summary>
        /// Set true by SetActive when the medication has an END event and cleared by SetHistorical;
        /// when true, SaveMedication uses the add call even though an entry id exists.
        /// </summary>
        private bool ShouldBeActivatedOnAthena;

        public AthenaEditMedicationPage(AthenaApiData apiData, AthenaMedicationViewModel medicationViewModel, Action doneCallback)
        {
            // The view model is bound before InitializeComponent, and every later method casts
            // BindingContext back to AthenaMedicationViewModel to reach the medication.
            BindingContext = medicationViewModel;
            InitializeComponent();
            ApiData = apiData;
            DoneCallback = doneCallback;

            // If there's an entryid, could either be "Active" or "Historical" status
            if (!String.IsNullOrEmpty(medicationViewModel.Medication.MedicationEntryId) ) {
                // Only the first START event is used; if there is none, the StartDate control
                // keeps its default value.
                var start = medicationViewModel.Medication.Events.FirstOrDefault(e => e.Type.Equals("START"));
                if(start != null) {
                    var dt = DateTime.Parse(start.EventDate);
                    StartDate.DateTime = dt;
                }

                // if end exist, that means the medication is historical
                var end = medicationViewModel.Medication.Events.FirstOrDefault(e => e.Type.Equals("END"));
                if (end != null)
                {
                    var dt = DateTime.Parse(end.EventDate);
                    EndDate.DateTime = dt;

                    // An END event marks the medication historical, so the end date and stop
                    // reason controls are shown and the flag is cleared.
                    SetHistorical();
                } else {
                    // An existing entry with no END event is active; SetActive finds no END event,
                    // so the flag stays false and the update call is used.
                    SetActive();
                }
            } else {
                // No entry id means a new medication, so SaveMedication will take the add branch
                // whatever the flag is.
                SetActive();
            }

            NoteEntry.Text = medicationViewModel.Medication.PatientNote;
            SigEntry.Text = medicationViewModel.Medication.UnstructuredSig;
            if (medicationViewModel.Medication.IsStructuredSig) {
                // If the sig is structured, it shouldn't be changed. Can't update the sig part as it will mess with the structured sig that's coming from Athena.
                SigEntry.IsEnabled = false;
                // The grey text marks the sig as read-only.
                SigEntry.Input.TextColor = Color.FromHex("#9E9E9E");
            }

            // The label text doubles as the selected value, and the grey "Please select"
            // placeholder is what NextButtonClicked rejects for a historical medication.
            if(!string.IsNullOrEmpty(medicationViewModel.Medication.StopReason)) {
                stopReasonLabel.Text = medicationViewModel.Medication.StopReason;
                stopReasonLabel.TextColor = Color.FromHex("#488ccb");
            } else {
                stopReasonLabel.Text = "Please select";
                stopReasonLabel.TextColor = Color.FromHex("#727272");
            }


            // Each stop reason becomes a ValuePair built from the list's current Size, with the
            // reason string as its English text.
            var stopReasonAvl = new AnswerValueList(QuestionType.LIST_VERTICAL);
            medicationViewModel.StopReasons.ForEach(sr => {
                stopReasonAvl.Add(new ValuePair(stopReasonAvl.Size).AddText(LANG.EN, sr.StopReason));
            });
            var stopReasonQuestion = new PelvomexQuestion("REASON", stopReasonAvl).AddText(LANG.EN, "Please select");

            // Display the select stop reasons
            StopReasonContainer.GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(() =>
                {
                    // The popup is preselected by finding the value whose text matches the label,
                    // so the current reason shows as chosen.
                    Navigation.PushPopupAsync(new QuestionPopUp(new QuestionPopUpOptions()
                    {
                        Assessment = new Models.Realm.Assessment().UM("REASON", stopReasonQuestion.GetValuePairValueByAnswerText(LANG.EN, stopReasonLabel.Text).ToString()),

                        Question = stopReasonQuestion,

                        Callback = (_, answer) =>
                       {
                            Navigation.PopPopupAsync(true);

                            // The answer arrives as the pair's value in text form; it is parsed
                            // and mapped back to text, so the label holds the reason string and
                            // not its value.
                            var selectedValue = int.Parse(answer);
                           stopReasonLabel.Text =stopReasonQuestion.GetAnswerTextByAnswerValue(LANG.EN, selectedValue);
                           stopReasonLabel.TextColor = Color.FromHex("#488ccb");
                       }
                   }), true);
                })
            });


            // Active or historical status CTA
            ActiveButton.GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(ActiveButtonClicked)
            });

            HistoricalButton.GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(HistoricalButtonClicked)
            });

            // When cancel
            CancelButton.GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(CancelButtonClicked)
            });

            // Next button
            NextButton.GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(NextButtonClicked)
            });
        }

        /// <summary>
        /// Works on the view model's medication object itself and stops at the first invalid field
        /// with an alert, so nothing is saved until every check passes.
        /// </summary>
        private void NextButtonClicked()
        {
            var medication = (BindingContext as AthenaMedicationViewModel).Medication;

            // Start date
            var startDate = StartDate.GetDate();
            // GetDate returns null when the control holds no usable date.
            if (startDate == null)
            {
                DisplayAlert(null, "Please enter a valid start date", "OK");
                return;
            }
            medication.StartDate = startDate.Value.ToAthenaDateString();

            // End Date
            if (EndDate.IsVisible)
            {
                // A visible end date means historical status, which needs both a valid end date
                // and a chosen stop reason.
                var endDate = EndDate.GetDate();
                if (endDate == null)
                {
                    DisplayAlert(null, "Please enter a valid end date", "OK");
                    return;
                }
                medication.StopDate = endDate.Value.ToAthenaDateString();

                // And make sure there's a stop reason
                if(stopReasonLabel.Text.Equals("Please select")) {
                    DisplayAlert(null, "Please select the stop reason", "OK");
                    return;
                }
                medication.StopReason = stopReasonLabel.Text;
            }
            else
            {
                // For an active medication, the stop date and stop reason are cleared so that no
                // end information is saved.
                medication.StopDate = null;
                medication.StopReason = null;
            }

            // Patient note
            medication.PatientNote = NoteEntry.Text ?? "";

            // Unstructured sig, only update if the sig hasn't been structured yet
            if (!medication.IsStructuredSig)
            {
                medication.UnstructuredSig = SigEntry.Text ?? "";
            }

            SaveMedication(medication);
        }

        /// <summary>
        /// Shows the spinner and calls the service with a callback; the result is handled on the
        /// main thread because it touches the UI, and the spinner is hidden on both success and
        /// failure.
        /// </summary>
        private void SaveMedication(AthenaMedication medication)
        {
            // Display the animation icon
            activitySpinner.IsVisible = true;

            // If entryId doesn't exist, add new medication. Or if Athena flag says patient has to be actived when edited, use add new medication api
            if (string.IsNullOrEmpty(medication.MedicationEntryId) || ShouldBeActivatedOnAthena)
            {
                // Covers new entries and active entries that still have an END event, such as a
                // historical medication switched back to active.
                AthenaServices.AddNewMedication(medication, ApiData, r =>
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        // Only code 200 counts as success; any other code leaves the page open
                        // with the code shown.
                        if (r.Code == 200)
                        {
                            DoneCallback();
                            Navigation.PopModalAsync();
                        }
                        else
                        {
                            // Just display the error
                            Data.Utils.LOG(r.ResponseString);
                            DisplayAlert(null, $"error: {r.Code}", "OK");
                        }

                        activitySpinner.IsVisible = false;
                    });
                });
            }
            else
            {
                AthenaServices.UpdateMedication(medication, ApiData, r =>
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        // The update branch logs the response before it checks the code.
                        Data.Utils.LOG(r.ResponseString);

                        if (r.Code == 200)
                        {
                            DoneCallback();
                            Navigation.PopModalAsync();
                        }
                        else
                        {
                            // Just display the error
                            Data.Utils.LOG(r.ResponseString);
                            DisplayAlert(null, $"error: {r.Code}", "OK");
                        }
                        activitySpinner.IsVisible = false;
                    });
                });
            }
        }

        private void CancelButtonClicked()
        {
            // Cancel calls no callback, and the medication is untouched, because the fields are
            // only written in NextButtonClicked.
            Navigation.PopModalAsync();
        }

        private void ActiveButtonClicked()
        {
            SetActive();
        }


        /// <summary>
        /// Restyles the toggle so Active is highlighted, and hides the end date and stop reason
        /// controls.
        /// </summary>
        private void SetActive()
        {
            ActiveButton.BackgroundColor = Color.FromHex("#488ccb");
            (ActiveButton.Content as Label).TextColor = Color.White;
            HistoricalButton.BackgroundColor = Color.White;
            (HistoricalButton.Content as Label).TextColor = Color.FromHex("#488ccb");

            EndLabel.IsVisible = false;
            EndDate.IsVisible = false;

            StopReasonContainer.IsVisible = false;
            StopReasonLabel.IsVisible = false;

            // If one of event is "END", that means existing endDate has to be removed in Athena.
            if (((BindingContext as AthenaMedicationViewModel).Medication).Events != null
                && ((BindingContext as AthenaMedicationViewModel).Medication).Events.Any(e => e.Type.Equals("END")))
            {
                // The flag depends on the events, not on the previous status; a medication with an
                // END event loads historical (false), becomes true when switched to active, and
                // false again when switched back to historical.
                ShouldBeActivatedOnAthena = true;
            }
        }

        private void HistoricalButtonClicked()
        {
            SetHistorical();
        }

        /// <summary>
        /// Mirrors SetActive: highlights Historical and shows the end date and stop reason
        /// controls.
        /// </summary>
        private void SetHistorical()
        {
            ActiveButton.BackgroundColor = Color.White;
            (ActiveButton.Content as Label).TextColor = Color.FromHex("#488ccb");
            HistoricalButton.BackgroundColor = Color.FromHex("#488ccb");
            (HistoricalButton.Content as Label).TextColor = Color.White;
            EndLabel.IsVisible = true;
            EndDate.IsVisible = true;
            StopReasonContainer.IsVisible = true;
            StopReasonLabel.IsVisible = true;
            // A historical save keeps the existing entry, so it goes through UpdateMedication when
            // an entry id exists.
            ShouldBeActivatedOnAthena = false;
        }
    }
}
