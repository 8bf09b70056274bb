/*
 * Shows the family history section as a grid of question containers, one per question that the
 * filter assessment enables. Questions are sorted by text and laid out in one column on phones and
 * two on tablets. Completion is checked across all containers: every shown question needs at least
 * one family member row, and each container's last row needs a relation. When both hold, the
 * section is marked complete with a fill-in date and passed to the next-button callback; the
 * inherited save action goes through the same path.
 */
using System;
using System.Linq;
using ZalriNor.Data;
using ZalriNor.Extensions;
using ZalriNor.Models.Realm;
using ZalriNor.Services.Athena.AthenaServiceModels.BELVOLIO;
using ZalriNor.Views.Core;

using Newtonsoft.Json;

using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace ZalriNor.Views.Athena.HealthHistoryForms.Family
{
    public partial class AthenaBELVOLIOFamilyHistoryPage : PageContainsSignature
    {
        private readonly AthenaBELVOLIOFamilyHistorySection CurrentSection;
        private readonly Action<AthenaBELVOLIOSection> NextButtonCallback;
        private readonly Assessment FilterQuestionAssessment;

        public AthenaBELVOLIOFamilyHistoryPage(Assessment filterQuestionAssessment, AthenaBELVOLIOSection currentSection, Action<AthenaBELVOLIOSection> nextButtonCallback)
        {
            // Only sections of type FAMILY are accepted; any other type throws before the page is
            // built.
            if (!currentSection.Type.Equals("FAMILY"))
            {
                throw new Exception("!currentSection.Type.Equals(\"FAMILY\")");
            }

            Utils.LOG(JsonConvert.SerializeObject(currentSection, Formatting.Indented));

            InitializeComponent();

            NextButtonCallback = nextButtonCallback;
            CurrentSection = currentSection as AthenaBELVOLIOFamilyHistorySection;
            FilterQuestionAssessment = filterQuestionAssessment;

            Title = CurrentSection.Name;

            Signatures.Clear();

            PopulatePage();

            EventLogger.LogEvent(GetType().Name ?? "");
        }

        private void PopulatePage()
        {
            var deviceIdiom = Xamarin.Essentials.DeviceInfo.Idiom;

            CurrentSection.Questions.OrderBy(q => q.Text).ForEach(currentQuestion =>
            {
                var columnIdx = 0;
                var rowIdx = QuestionContainer.Children.Count;

                // Position comes from the count of containers added so far. On a tablet the nth
                // container, counting from 0, goes to column n % 2 and row n / 2, so n = 4 lands
                // at column 0, row 2; on a phone it takes row n in column 0.
                if (deviceIdiom == DeviceIdiom.Tablet)
                {
                    columnIdx = QuestionContainer.Children.Count % 2;
                    rowIdx = QuestionContainer.Children.Count / 2;
                }

                // The key joins the question prefix, the section type, "M" and the portal form
                // question id.
                var key = AthenaBELVOLIOConstants.QuestionPrefix + CurrentSection.Type + "M" + currentQuestion.Portalformquestionid;

                // A question is shown only when the assessment's value for its key is exactly 1.0;
                // the -1 default for a missing key keeps it hidden.
                if (FilterQuestionAssessment.MeVaDo(key, -1d) == 1.0d)
                {
                    QuestionContainer.Children.Add(new AthenaBELVOLIOFamilyHistoryQuestionContainer(CurrentSection, currentQuestion), columnIdx, rowIdx);
                }
            });

            // Each row gets an equal star height. On a tablet the row count is the container count
            // divided by two with integer division, so 4 containers give 2 rows.
            var numberOfRows = deviceIdiom == DeviceIdiom.Tablet ? QuestionContainer.Children.Count / 2 : QuestionContainer.Children.Count;

            for (var i = 0; i < numberOfRows; i++)
            {
                QuestionContainer.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            }
        }

        private bool InputsAreValid()
        {
            foreach (var child in QuestionContainer.Children)
            {
                if (!(child as AthenaBELVOLIOFamilyHistoryQuestionContainer).InputsAreValid())
                {
                    return false;
                }
            }

            return true;
        }

        private bool IsAnyInputEmpty()
        {
            foreach (var child in QuestionContainer.Children)
            {
                if ((child as AthenaBELVOLIOFamilyHistoryQuestionContainer).IsAnyInputEmpty())
                {
                    return true;
                }
            }

            return false;
        }

        private void NextButton_Tapped(object sender, EventArgs e)
        {
            EventLogger.LogEvent(GetType().Name + " NextButton_Tapped");

            // Both checks are needed: InputsAreValid catches a last row without a relation, and
            // IsAnyInputEmpty catches a shown question with no rows at all. Either failure shows
            // the same alert.
            if (InputsAreValid() && !IsAnyInputEmpty())
            {
                CurrentSection.Complete = true;
                // Filledin records the local time of completion in Athena date format.
                CurrentSection.Filledin = DateTime.Now.ToAthenaDateString();
                Utils.LOG(JsonConvert.SerializeObject(CurrentSection, Formatting.Indented));
                NextButtonCallback(CurrentSection);
            }
            else
            {
                DisplayAlert(null, "Please enter a family member to proceed", "OK");
            }
        }

        protected override void SaveButtonClicked()
        {
            EventLogger.LogEvent(GetType().Name + " SaveButtonClicked");
            // The inherited save action passes null sender and args, which NextButton_Tapped does
            // not read.
            NextButton_Tapped(null, null);
        }
    }
}
