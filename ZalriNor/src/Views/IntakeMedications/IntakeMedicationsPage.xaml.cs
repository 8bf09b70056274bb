/*
 * Manages a list of medications stored under a key prefix in the current form's assessment. The
 * constructor rebuilds the list from indexed measurements, and the add page and row remove buttons
 * change it. Every change goes through SaveData, which deletes the prefixed measurements, rewrites
 * the list from index 0 and finalizes the assessment. Next saves and hands the survey to the
 * callback, and eligible users also get Save & Exit.
 */
using ZalriNor.Constants;
using static ZalriNor.Data.Utils;
using ZalriNor.Models.Realm;
using ZalriNor.Resources;
using ZalriNor.Surveys;
using System;
using System.Collections.Generic;
using System.Linq;
using Pelvomex.Shared.Constants;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalriNor.Views.IntakeMedications
{
    public partial class IntakeMedicationsPage : ContentPage
    {
        private readonly PelvomexSurvey Survey;
        private readonly PelvomexForm CurrentForm;
        /// <summary>
        /// In-memory list that SaveData writes back in list order; it is the source for every save.
        /// </summary>
        private readonly List<IntakeMedication> meds = new List<IntakeMedication>();
        /// <summary>
        /// Key prefix for the measurements, whose keys take the form PREFIX_index_FIELD.
        /// </summary>
        private readonly string PREFIX;
        private readonly Action<PelvomexSurvey> NextPageCallback;

        public IntakeMedicationsPage(PelvomexSurvey survey, PelvomexForm form, string prefix, Action<PelvomexSurvey> nextPageCallback)
        {
            InitializeComponent();

            PREFIX = prefix;
            Survey = survey;
            CurrentForm = form;
            NextPageCallback = nextPageCallback;

            // Only EN and ES set these texts; any other language leaves the instruction and
            // add-button texts unchanged.
            switch (Survey.Language)
            {
                case LANG.EN:
                    InstructionLabel.Text = "Please list any changes in medication/dosages and list any new medication allergies";
                    (AddButton.Content as Label).Text = "+ Add";
                    break;
                case LANG.ES:
                    InstructionLabel.Text = "Enumere cualquier cambio en la medicación/dosis y enumere cualquier alergia a nuevos medicamentos";
                    (AddButton.Content as Label).Text = "+ Añadir";
                    break;
            }

            AddButton.GestureRecognizers.Add(new TapGestureRecognizer()
            {
                Command = new Command(() =>
                {
                    // MedicationEntered is passed as the callback, so a saved entry comes back to
                    // this page, which then closes the modal.
                    Navigation.PushModalAsync(new IntakeAddMedicationPage(MedicationEntered, survey));
                })
            });

            // Loads medications index by index until the first index with no NAME measurement. For
            // example, with MED_0_NAME and MED_1_NAME present but no MED_2_NAME, two items load,
            // and anything stored after a gap is ignored.
            var index = 0;
            while (CurrentForm.Assessment.Me(string.Format("{0}_{1}_NAME", PREFIX, index)) != null)
            {
                // Any other field missing for an index defaults to an empty string.
                meds.Add(new IntakeMedication()
                {
                    Name = CurrentForm.Assessment.MeVa(string.Format("{0}_{1}_NAME", PREFIX, index), ""),
                    Frequency = CurrentForm.Assessment.MeVa(string.Format("{0}_{1}_FREQUENCY", PREFIX, index), ""),
                    Dosage = CurrentForm.Assessment.MeVa(string.Format("{0}_{1}_DOSAGE", PREFIX, index), ""),
                    Contidion = CurrentForm.Assessment.MeVa(string.Format("{0}_{1}_CONDITION", PREFIX, index), ""),
                    Provider = CurrentForm.Assessment.MeVa(string.Format("{0}_{1}_PROVIDER", PREFIX, index), ""),
                    Comments = CurrentForm.Assessment.MeVa(string.Format("{0}_{1}_COMMENTS", PREFIX, index), "")
                });
                index++;
            }
            RefreshList();

            // Save & Exit is offered only to users with the GARRADEX tenant claim or the garradex-user
            // claim.
            if (User.SI.HasThisClaimValue("tenant_id", TenantConstants.GARRADEX.ToString()) || User.SI.HasThisClaimTrue("https://pelvomex.com/claims/garradex-user"))
            {
                ToolbarItems.Add(new ToolbarItem()
                {
                    Text = (Survey.Language == LANG.EN) ? "Save & Exit" : "Guardar y Salir",
                    Command = new Command(async () =>
                    {
                        var message = (Survey.Language == LANG.EN) ? "Are you sure you want to Exit? If you select \"Yes\" your information will be sent to your electronic medical record incomplete and you will not be able to retrieve it." : "¿Seguro que quieres salir? Si selecciona \"Sí\", su información se enviará a su registro médico electrónico incompleto y no podrá recuperarla.";
                        if (await DisplayAlert(null, message, SharedMessages.Yes, SharedMessages.No))
                        {
                            // Clears the selected forms, marks the assessment done through
                            // App.RealmWrite, finalizes it, adds this form with false and exits
                            // the flow. The list is not saved here, but every add and delete has
                            // already called SaveData.
                            Survey.SelectedForms = new List<AssessmentName> { };
                            App.RealmWrite(CurrentForm.Assessment.UserIsDone);
                            CurrentForm.QuestionHandler.FinalizeAssessment(CurrentForm.Assessment);
                            Survey.AddForm(CurrentForm, false);
                            Survey.ExitFlow();
                        }
                    })
                });
            }

            ToolbarItems.Add(new ToolbarItem()
            {
                Text = SharedMessages.Next,
                Command = new Command(NextButtonClick)
            });

            EventLogger.LogEvent(GetType().Name);
        }

        /// <summary>
        /// When ShouldSkipVerifyInputs is true or at least one medication exists, it saves and
        /// moves on without a prompt.
        /// </summary>
        private async void NextButtonClick()
        {
            // With no medications the user may continue once confirmed; the empty list is then
            // saved and the assessment finalized, as on the other path.
            if (!Survey.ShouldSkipVerifyInputs && meds.Count == 0)
            {
                var message = (Survey.Language == LANG.EN) ? "You did not enter any medications\nWould you like to continue?" : "No ingresaste ninguna medicación\n¿Te gustaria continuar?";
                if (await DisplayAlert(null, message, SharedMessages.Yes, SharedMessages.No))
                {
                    SaveData();
                    NextPageCallback.Invoke(Survey);
                }
                // Declining the prompt returns here without saving, so the user stays on this
                // page.
                return;
            }

            SaveData();
            NextPageCallback.Invoke(Survey);
        }

        /// <summary>
        /// Replaces the stored measurements with the current list, then finalizes. The match is an
        /// ordinal, case-sensitive StartsWith, so any measurement name beginning with PREFIX is
        /// removed, not only the PREFIX_index_FIELD keys.
        /// </summary>
        void SaveData()
        {
            // The matches are copied with ToList before the write, so the collection is not
            // enumerated while items are removed from it.
            var measurements = CurrentForm.Assessment.Measurements.Where(m => m.Name.StartsWith(PREFIX, StringComparison.Ordinal)).ToList();
            App.RealmWrite(() =>
            {
                foreach (var m in measurements)
                {
                    CurrentForm.Assessment.Measurements.Remove(m);
                }
            });

            // Writing from index 0 compacts the keys. For example, deleting the second of three
            // medications leaves only PREFIX_0 and PREFIX_1, with no gap to stop the constructor's
            // loading loop.
            App.RealmWrite(() =>
            {
                for (int i = 0; i < meds.Count; i++)
                {
                    var med = meds[i];
                    // Null or empty fields are stored as N/A, so reloaded items show N/A rather
                    // than blank text.
                    CurrentForm.Assessment.UM($"{PREFIX}_{i}_NAME", string.IsNullOrEmpty(med.Name) ? "N/A" : med.Name);
                    CurrentForm.Assessment.UM($"{PREFIX}_{i}_FREQUENCY", string.IsNullOrEmpty(med.Frequency) ? "N/A" : med.Frequency);
                    CurrentForm.Assessment.UM($"{PREFIX}_{i}_DOSAGE", string.IsNullOrEmpty(med.Dosage) ? "N/A" : med.Dosage);
                    CurrentForm.Assessment.UM($"{PREFIX}_{i}_CONDITION", string.IsNullOrEmpty(med.Contidion) ? "N/A" : med.Contidion);
                    CurrentForm.Assessment.UM($"{PREFIX}_{i}_PROVIDER", string.IsNullOrEmpty(med.Provider) ? "N/A" : med.Provider);
                    CurrentForm.Assessment.UM($"{PREFIX}_{i}_COMMENTS", string.IsNullOrEmpty(med.Comments) ? "N/A" : med.Comments);
                }

            });
            CurrentForm.QuestionHandler.FinalizeAssessment(CurrentForm.Assessment);
        }

        /// <summary>
        /// Closes the modal add page first, then appends, saves and redraws, so a new item is
        /// stored at once rather than on Next.
        /// </summary>
        void MedicationEntered(IntakeMedication medication)
        {
            Navigation.PopModalAsync();
            meds.Add(medication);
            SaveData();
            RefreshList();
        }

        /// <summary>
        /// Rebuilds all rows from scratch with a 1-unit grey divider between rows; three items
        /// yield five children.
        /// </summary>
        void RefreshList()
        {
            AnswerListView.Children.Clear();
            for (int i = 0; i < meds.Count; i++)
            {
                AnswerListView.Children.Add(new IntakeMedicationListItem(meds[i], DeleteItem));
                if (i < meds.Count - 1)
                {
                    AnswerListView.Children.Add(new ContentView()
                    {
                        HorizontalOptions = LayoutOptions.Fill,
                        HeightRequest = 1,
                        Margin = new Thickness(20, 0),
                        BackgroundColor = Color.FromHex("#E0E0E0")
                    });
                }
            }
        }

        /// <summary>
        /// List.Remove compares by reference because IntakeMedication has no equality override, so
        /// the exact instance passed by the row is removed even if another item has identical text.
        /// </summary>
        void DeleteItem(IntakeMedication med)
        {
            meds.Remove(med);
            SaveData();
            RefreshList();
        }
    }
}
