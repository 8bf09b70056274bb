/*
 * Modal editor for one Surgery. It fills its entries from the object and shows English text when
 * the language is EN, Spanish otherwise. Save, Cancel and Delete each close the page, and Save and
 * Delete first hand the object to their callbacks.
 */
using System;
using ZalriNor.Surveys;
using ZalriNor.Views.IntakeSurgeries;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZalriNor.Resources;

namespace ZalriNor.Views.IntakeSurgeries2
{
    public partial class AddSurgeryPage2 : ContentPage
    {
        readonly PelvomexSurvey Survey;
        /// <summary>
        /// The caller's own instance: Save writes into it directly, so the caller sees the edits
        /// even before SurgeryEntered runs.
        /// </summary>
        readonly Surgery Surgery;
        readonly Action<Surgery> SurgeryEntered;
        readonly Action<Surgery> DeleteSurgery;

        public AddSurgeryPage2(Action<Surgery> surgeryEntered, Action<Surgery> deleteSurgery, bool userHasThisSurgery, Surgery surgery, PelvomexSurvey survey)
        {
            this.InitializeComponent();
            SurgeryEntered = surgeryEntered;
            DeleteSurgery = deleteSurgery;
            Surgery = surgery;
            Survey = survey;

            // The name is only displayed; no handler here changes it.
            SurgeryTitle.Text = Surgery.Name;

            MonthEntry.Text = Surgery.Month;
            YearEntry.Text = Surgery.Year;
            NoteEntry.Text = Surgery.Notes;

            TitleLabel.Text = survey.Language == Constants.LANG.EN ? "Surgery Information" : "Información de cirugía";
            DateLabel.Text = survey.Language == Constants.LANG.EN ? "Date" : "Fecha";
            NoteLabel.Text = survey.Language == Constants.LANG.EN ? "Notes" : "Notas";

            MonthEntry.Placeholder = survey.Language == Constants.LANG.EN ? "Month (XX)" : "Mes (XX)";
            YearEntry.Placeholder = survey.Language == Constants.LANG.EN ? "Year (XXXX)" : "Año  (XXXX)";
            NoteEntry.Placeholder = survey.Language == Constants.LANG.EN ? "Notes" : "Notas";

            this.Title = survey.Language == Constants.LANG.EN ? "Surgeries" : "Cirugías";

            DeleteButton.Text = survey.Language == Constants.LANG.EN ? "Delete" : "Eliminar";
            CancelButton.Text = survey.Language == Constants.LANG.EN ? "Cancel" : "Cancelar";
            SaveButton.Text = survey.Language == Constants.LANG.EN ? "Save" : "Salvar";

            // A surgery the user already has offers Delete instead of Cancel; a new one offers
            // Cancel instead of Delete.
            if (userHasThisSurgery)
            {
                CancelButton.IsVisible = false;
            }
            else
            {
                DeleteButton.IsVisible = false;
            }
            EventLogger.LogEvent(this.GetType().Name ?? "");
        }

        void SaveButton_Tapped(object sender, EventArgs e)
        {
            EventLogger.LogEvent(this.GetType().Name + " SaveButton_Tapped");
            // Only Month, Year and Notes are copied back, and the entry text is taken as typed
            // without any check.
            Surgery.Month = MonthEntry.Text;
            Surgery.Year = YearEntry.Text;
            Surgery.Notes = NoteEntry.Text;
            SurgeryEntered(Surgery);
            this.Navigation.PopModalAsync();
        }

        void CancelButton_Tapped(object sender, EventArgs e)
        {
            EventLogger.LogEvent(this.GetType().Name + " CancelButton_Tapped");
            this.Navigation.PopModalAsync();
        }
        /// <summary>
        /// Nothing is deleted and the page stays open unless the user confirms.
        /// </summary>
        async void DeleteButton_Tapped(object sender, EventArgs e)
        {
            EventLogger.LogEvent(this.GetType().Name + " DeleteButton_Tapped");
            if (await this.DisplayAlert(title: null, message: Survey.Language == Constants.LANG.EN ? "Are you sure?" : "¿Estás seguro?",
                    accept: SharedMessages.Yes,
                    cancel: SharedMessages.Cancel))
            {
                DeleteSurgery(Surgery);
                await this.Navigation.PopModalAsync();
            }

        }


    }
}
