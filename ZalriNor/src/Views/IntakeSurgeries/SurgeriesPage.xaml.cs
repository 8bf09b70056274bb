/*
 * Collects a list of surgeries for one intake form and writes them into the form's assessment.
 * Surgeries are added through a modal AddSurgeryPage, kept in the in-memory `surgs` list, and
 * redrawn as SurgeryItemView rows. On Next, or on the optional Save & Exit, SaveSurgeries replaces
 * every measurement whose name starts with PREFIX. The assessment is then finalized, and control
 * passes either to the callback or out of the survey flow.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pelvomex.Shared.Constants;
using ZalriNor.Constants;
using ZalriNor.Models.Realm;
using ZalriNor.Resources;
using ZalriNor.Surveys;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalriNor.Views.IntakeSurgeries
{
    public partial class SurgeriesPage : ContentPage
    {
        /// <summary>
        /// Starts empty and is never filled from existing measurements, so each save overwrites
        /// what was stored under PREFIX with only this page's entries.
        /// </summary>
        private readonly List<Surgery> surgs = new List<Surgery>();
        private readonly PelvomexSurvey Survey;
        private readonly PelvomexForm CurrentForm;
        private readonly Action<PelvomexSurvey> NextPageCallback;
        private readonly string PREFIX;

        public SurgeriesPage(string prefix, PelvomexSurvey survey, PelvomexForm form, Action<PelvomexSurvey> nextPageCallback)
        {
            this.InitializeComponent();
            this.Survey = survey;
            CurrentForm = form;
            this.NextPageCallback = nextPageCallback;
            this.PREFIX = prefix;

            // Only English and Spanish set these texts; any other language keeps the XAML
            // defaults.
            switch (Survey.Language)
            {
                case Constants.LANG.EN:
                    this.InstructionLabel.Text = "Please list all surgeries";
                    (AddButton.Content as Label).Text = "+ Add";
                    break;
                case Constants.LANG.ES:
                    this.InstructionLabel.Text = "Por favor liste todas las cirugías";
                    (AddButton.Content as Label).Text = "+ Añadir";
                    break;
            }

                AddButton.GestureRecognizers.Add(new TapGestureRecognizer
                {
                    Command = new Command(() =>
                    {
                        // SurgeryEntered pops the top modal page itself, so this pushed page is
                        // closed from here.
                        this.Navigation.PushModalAsync(new AddSurgeryPage(SurgeryEntered, survey));
                    })
                });

            // Save & Exit is offered only when the user has the GARRADEX tenant_id claim or the
            // garradex-user claim set to true.
            if (User.SI.HasThisClaimValue("tenant_id", TenantConstants.GARRADEX.ToString()) || User.SI.HasThisClaimTrue("https://pelvomex.com/claims/garradex-user"))
            {
                ToolbarItems.Add(new ToolbarItem
                {
                    Text = Survey.Language == Constants.LANG.EN ? "Save & Exit" : "Guardar y Salir",
                    Command = new Command(async () =>
                    {
                        var msg = Survey.Language == Constants.LANG.EN ? "Are you sure you want to Exit? If you select \"Yes\" your information will be sent to your electronic medical record incomplete and you will not be able to retrieve it." : "¿Seguro que quieres salir? Si selecciona \"Sí\", su información se enviará a su registro médico electrónico incompleto y no podrá recuperarla.";
                        if (await DisplayAlert(title: null, message: msg, accept: SharedMessages.Yes, cancel: SharedMessages.No))
                        {
                            // Clearing SelectedForms comes before AddForm and ExitFlow, so the
                            // survey leaves with only this form added.
                            Survey.SelectedForms = new List<AssessmentName>();
                            ZalriNor.Data.Utils.App.RealmWrite(() => CurrentForm.Assessment.UserIsDone());
                            SaveSurgeries();
                            CurrentForm.QuestionHandler.FinalizeAssessment(CurrentForm.Assessment);
                            Survey.AddForm(CurrentForm);
                            Survey.ExitFlow();
                        }

                    })
                });
            }

            // The label stays in English whatever the survey language is.
            ToolbarItems.Add(new ToolbarItem
            {
                Text = "Next",
                Command = new Command(NextButtonClick)
            });
        }

        async void NextButtonClick()
        {
            // When verification is skipped, an empty list goes straight to the save path below
            // without any prompt.
            if (!Survey.ShouldSkipVerifyInputs)
            {
                if (surgs.Count == 0)
                {
                    var msg = Survey.Language == Constants.LANG.EN ? "You did not enter any surgeries\nWould you like to continue?" : "No entraste en ninguna cirugía\n¿Te gustaria continuar?";
                    if (await DisplayAlert(title: null, message: msg, accept: SharedMessages.Yes, cancel: SharedMessages.No))
                    {
                        // Accepting the prompt saves the empty list and finalizes before moving on.
                        this.SaveSurgeries();
                        CurrentForm.QuestionHandler.FinalizeAssessment(CurrentForm.Assessment);
                        NextPageCallback(Survey);
                    }

                    // Declining the prompt stays on the page without saving.
                    return;
                }
            }

            this.SaveSurgeries();

            CurrentForm.QuestionHandler.FinalizeAssessment(CurrentForm.Assessment);
            NextPageCallback(Survey);
        }

        private void SaveSurgeries()
        {
            // ToList takes a snapshot first, because the removal loop below changes the same
            // Measurements collection it would otherwise be enumerating.
            var meses_tomados = CurrentForm.Assessment.Measurements.Where(m => m.Name.StartsWith(PREFIX, StringComparison.Ordinal)).ToList();
            ZalriNor.Data.Utils.App.RealmWrite(() =>
            {
                foreach (var med in meses_tomados)
                {
                    CurrentForm.Assessment.Measurements.Remove(med);
                }
                
            });

            // Keys use the list index, so with PREFIX "S" and two surgeries the keys run from
            // S_0_NAME to S_1_YEAR. A null field is written as "".
            ZalriNor.Data.Utils.App.RealmWrite(() =>
            {
                //then add the newly entered surgeries
                for (int i = 0; i < surgs.Count; i++)
                {
                    var surg = surgs[i];
                    CurrentForm.Assessment.UM($"{PREFIX}_{i}_NAME", string.IsNullOrEmpty(surg.Name) ? "" : surg.Name);
                    CurrentForm.Assessment.UM($"{PREFIX}_{i}_MONTH", string.IsNullOrEmpty(surg.Month) ? "" : surg.Month);
                    CurrentForm.Assessment.UM($"{PREFIX}_{i}_YEAR", string.IsNullOrEmpty(surg.Year) ? "" : surg.Year);
                }
            });
        }

        /// <summary>
        /// Surgeries are appended in entry order, and that order sets the index used in the saved
        /// keys.
        /// </summary>
        private void SurgeryEntered(Surgery surgery)
        {
            this.Navigation.PopModalAsync();
            surgs.Add(surgery);
            RefreshList();
        }

        private void RefreshList()
        {
            // Rebuilds every row from scratch, with separators only between items: three surgeries
            // give five children.
            AnswerListView.Children.Clear();
            for (int i = 0; i < surgs.Count; i++)
            {
                AnswerListView.Children.Add(new SurgeryItemView(surgs[i], DeleteItem));
                if (i < surgs.Count - 1)
                {
                    //add separator
                    AnswerListView.Children.Add(new ContentView
                    {
                        HorizontalOptions = LayoutOptions.Fill,
                        HeightRequest = 1d,
                        Margin = new Thickness(20, 0),
                        BackgroundColor = Color.FromHex("#E0E0E0")
                    });
                }
            }
        }

        void DeleteItem(Surgery surgery)
        {
            // Surgery does not override equality, so this removes that exact instance, and does
            // nothing if it is absent.
            surgs.Remove(surgery);
            RefreshList();
        }

    }


    /// <summary>
    /// Plain data holder. SaveSurgeries stores only Name, Month and Year, so QuestionId and Notes
    /// are not saved by that page.
    /// </summary>
    public class Surgery
    {
        public String QuestionId { get; set; }
        public String Name { get; set; }
        public String Month { get; set; }
        public String Year { get; set; }
        public String Notes { get; set; }

        public Surgery()
        {
        }
    }

    public class SurgeryList : List<Surgery>
    {
        public string Header { get; set; }

        /// <summary>
        /// Returns the same instance, not a copy.
        /// </summary>
        public List<Surgery> List { get { return this; } }

        public SurgeryList(string header)
        {
            Header = header;
        }
    }
}
