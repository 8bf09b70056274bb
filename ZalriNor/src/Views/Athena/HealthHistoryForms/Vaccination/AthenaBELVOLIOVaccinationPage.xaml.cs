/*
 * Shows one vaccination section as a page of question containers. When the patient moves on, the
 * page writes their dates back into the section and passes the section to the caller's callback.
 * Validation runs before any write, so an invalid page leaves the section unchanged. The Save
 * action reuses the Next path.
 */
using System;
using ZalriNor.Data;
using ZalriNor.Extensions;
using ZalriNor.Services.Athena.AthenaServiceModels.BELVOLIO;
using Newtonsoft.Json;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalriNor.Views.Athena.HealthHistoryForms.Vaccination
{
    public partial class AthenaBELVOLIOVaccinationPage : ZalriNor.Views.Core.PageContainsSignature
    {
        private readonly AthenaBELVOLIOVaccinationSection CurrentSection;
        private readonly Action<AthenaBELVOLIOSection> NextButtonCallback;
        public AthenaBELVOLIOVaccinationPage(AthenaBELVOLIOSection currentSection, Action<AthenaBELVOLIOSection> nextButtonCallback)
        {
            // The check runs before InitializeComponent, so a section of any other type is
            // rejected before the page builds anything.
            if (!currentSection.Type.Equals("VACCINATION"))
            {
                throw new Exception("!currentSection.Type.Equals(\"VACCINATION\")");
            }

            ZalriNor.Data.Utils.LOG(JsonConvert.SerializeObject(currentSection, Formatting.Indented));
            InitializeComponent();
            NextButtonCallback = nextButtonCallback;
            CurrentSection = currentSection as AthenaBELVOLIOVaccinationSection;

            Title = CurrentSection.Name;
            Signatures.Clear();

            PopulatePage();

            EventLogger.LogEvent(this.GetType().Name ?? "");
        }
        private void PopulatePage()
        {
            CurrentSection.Questions.ForEach(currentQuestion =>
            {
                // Every child added here is a question container, and the casts in
                // FillFromDateList and InputsAreValid rely on that.
                QuestionContainer.Children.Add(new AthenaBELVOLIOVaccinationQuestionContainer(currentQuestion));
            });
        }

        private void FillFromDateList()
        {
            foreach (var container in QuestionContainer.Children)
            {
                (container as AthenaBELVOLIOVaccinationQuestionContainer).FillFromDateList();
            }
        }

        private bool InputsAreValid()
        {
            foreach (var container in QuestionContainer.Children)
            {
                if (!(container as AthenaBELVOLIOVaccinationQuestionContainer).InputsAreValid())
                {
                    // The alert is not awaited, and the first invalid container ends the check.
                    DisplayAlert(null, "Please fill out the required information first", "OK");
                    return false;
                }
            }
            return true;
        }

        private void NextButton_Tapped(object sender, EventArgs e)
        {
            EventLogger.LogEvent(this.GetType().Name + " NextButton_Tapped");
            if (!InputsAreValid())
            {
                return;
            }
            // This runs only after validation has passed, so every row of a checked question has a
            // date by the time its Value is read.
            FillFromDateList();
            CurrentSection.Complete = true;
            // Complete and Filledin are set on each successful Next, so a repeated tap or save
            // overwrites the timestamp.
            CurrentSection.Filledin = DateTime.Now.ToAthenaDateString();
            ZalriNor.Data.Utils.LOG(JsonConvert.SerializeObject(CurrentSection, Formatting.Indented));
            NextButtonCallback(CurrentSection);
        }

        protected override void SaveButtonClicked()
        {
            EventLogger.LogEvent(this.GetType().Name + " SaveButtonClicked");
            NextButton_Tapped(null, null);
        }
    }
}
