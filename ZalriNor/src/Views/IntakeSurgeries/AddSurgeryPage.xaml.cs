/*
 * Shows a form for a surgery's name, month and year, with every label and placeholder in English
 * when the survey language is LANG.EN and in Spanish otherwise. Tapping save builds a Surgery from
 * the three entries and hands it to the caller's surgeryEntered callback. Tapping cancel pops the
 * topmost modal page.
 */
using System;
using ZalriNor.Constants;
using ZalriNor.Surveys;
using ZalriNor.Views.Core.Components;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalriNor.Views.IntakeSurgeries
{
    public partial class AddSurgeryPage : ContentPage
    {
        public AddSurgeryPage(Action<Surgery> surgeryEntered, PelvomexSurvey survey)
        {
            InitializeComponent();
            // Each string checks the language on its own, so any value other than LANG.EN gets the
            // Spanish text, not only Spanish.
            InformationLabel.Text = survey.Language == LANG.EN ? "Please enter the information below" : "Por favor, introduzca la siguiente información";

            NameLabel.Text = survey.Language == LANG.EN ? "Name of the surgery" : "Nombre de la cirugía";
            NameEntry.Placeholder = survey.Language == LANG.EN ? "Name of the surgery" : "Nombre de la cirugía";
            MonthLabel.Text = survey.Language == LANG.EN ? "Month of the surgery" : "Mes de la cirugía";
            MonthEntry.Placeholder = survey.Language == LANG.EN ? "Month of the surgery" : "Mes de la cirugía";
            YearLabel.Text = survey.Language == LANG.EN ? "Year of the surgery" : "Año de la cirugía";
            YearEntry.Placeholder = survey.Language == LANG.EN ? "Year of the surgery" : "Año de la cirugía";
            SaveLabel.Text = survey.Language == LANG.EN ? "SAVE" : "SALVAR";
            CancelLabel.Text = survey.Language == LANG.EN ? "CANCEL" : "CANCELAR";

            // The entries are read when the tap happens, so the Surgery holds whatever is typed at
            // that moment. Month and year are passed on as typed strings, with no parsing.
            SaveButton.GestureRecognizers.Add(new TapGestureRecognizer 
            {
                Command = new Command(()=> 
                {
                    surgeryEntered.Invoke(new Surgery
                    {
                        Name = NameEntry.Text,
                        Month = MonthEntry.Text,
                        Year = YearEntry.Text
                    });
                }),
            });

            CancelButton.GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(() => {
                    // Only cancel pops the page here. Save leaves any closing to surgeryEntered.
                    Navigation.PopModalAsync();
                }),
            });
        }
    }
}
