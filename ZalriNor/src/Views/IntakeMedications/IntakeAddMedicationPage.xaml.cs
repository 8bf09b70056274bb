/*
 * Collects one medication on a form whose labels and placeholders are English when the survey
 * language is LANG.EN and Spanish for any other value. Tapping save builds an IntakeMedication
 * from the six entries and passes it to the caller's callback, which must close the page. Tapping
 * cancel pops the modal page itself and calls nothing back.
 */
using ZalriNor.Constants;
using ZalriNor.Surveys;
using ZalriNor.Views.Core.Components;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalriNor.Views.IntakeMedications
{
    /// <summary>
    /// Plain data holder for one medication; its public fields are not validated, so each holds
    /// whatever its entry held, including empty text.
    /// </summary>
    public class IntakeMedication
    {
        public string Name;
        public string Frequency;
        public string Dosage;
        public string Contidion;
        public string Provider;
        public string Comments;
    }

    public partial class IntakeAddMedicationPage : ContentPage
    {
        /// <summary>
        /// medicationEntered receives the result on save; survey is read only for its language.
        /// </summary>
        public IntakeAddMedicationPage(Action<IntakeMedication> medicationEntered, PelvomexSurvey survey)
        {
            InitializeComponent();
            InformationLabel.Text = (survey.Language == LANG.EN) ? "Please enter the information below" : "Por favor, introduzca la siguiente información";
            NameLabel.Text = (survey.Language == LANG.EN) ? "Name of medication" : "Nombre de la medicación";
            NameEntry.Placeholder = (survey.Language == LANG.EN) ? "Name of medication" : "Nombre de la medicación";
            DosageLabel.Text = (survey.Language == LANG.EN) ? "Dosage" : "Dosis";
            DosageEntry.Placeholder = (survey.Language == LANG.EN) ? "Dosage" : "Dosis";
            FrequencyLabel.Text = (survey.Language == LANG.EN) ? "Frequency" : "Frecuencia";
            FrequencyEntry.Placeholder = (survey.Language == LANG.EN) ? "Frequency" : "Frecuencia";
            ConditionLabel.Text = (survey.Language == LANG.EN) ? "Condition Medication Taken For" : "Condición Medicamento tomado para";
            ConditionEntry.Placeholder = (survey.Language == LANG.EN) ? "Condition Medication Taken For" : "Condición Medicamento tomado para";
            ProviderLabel.Text = (survey.Language == LANG.EN) ? "Prescribing Provider" : "Proveedor de prescripción";
            ProviderEntry.Placeholder = (survey.Language == LANG.EN) ? "Prescribing Provider" : "Proveedor de prescripción";
            CommentsLabel.Text = (survey.Language == LANG.EN) ? "Comments" : "Comentarios";
            CommentsEntry.Placeholder = (survey.Language == LANG.EN) ? "Comments" : "Comentarios";
            SaveLabel.Text = (survey.Language == LANG.EN) ? "SAVE" : "SALVAR";
            CancelLabel.Text = (survey.Language == LANG.EN) ? "CANCEL" : "CANCELAR";

            // Save does not pop this page, so the callback must dismiss it, as
            // IntakeMedicationsPage.MedicationEntered does before storing the item.
            SaveButton.GestureRecognizers.Add(new TapGestureRecognizer()
            {
                Command = new Command(() =>
                {
                    // Entry texts are copied as they are, with no trimming or required fields;
                    // IntakeMedicationsPage.SaveData later writes N/A for any null or empty field.
                    medicationEntered.Invoke(new IntakeMedication()
                    {
                        Name = NameEntry.Text,
                        Frequency = FrequencyEntry.Text,
                        Dosage = DosageEntry.Text,
                        Contidion = ConditionEntry.Text,
                        Provider = ProviderEntry.Text,
                        Comments = CommentsEntry.Text
                    });
                })
            });

            CancelButton.GestureRecognizers.Add(new TapGestureRecognizer()
            {
                Command = new Command(() =>
                {
                    // Cancel only closes the page; no callback runs, so the list page keeps its
                    // medications unchanged.
                    Navigation.PopModalAsync();
                })
            });

            // Logs the page's type name once for each page built.
            EventLogger.LogEvent(GetType().Name);
        }
    }
}
