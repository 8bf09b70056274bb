/*
 * Builds the surgical-history section page. The constructor rejects any section whose Type is not
 * "SURGICAL", then PopulatePage adds one question container for each question that the filter
 * assessment marks as included, sorted by question text, in a one-column grid on phones and a
 * two-column grid on tablets. On Next, or on the save hook, every container is validated and its
 * date rows are written back into its question. The section is then marked complete with today's
 * fill-in date and passed to NextButtonCallback.
 */
using System;
using System.Linq;
using ZalriNor.Data;
using ZalriNor.Extensions;
using ZalriNor.Models.Realm;
using ZalriNor.Services.Athena.AthenaServiceModels.BELVOLIO;
using Newtonsoft.Json;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace ZalriNor.Views.Athena.HealthHistoryForms.Surgical
{
    public partial class AthenaBELVOLIOSurgicalPage
    {
        private readonly AthenaBELVOLIOSurgicalSection CurrentSection;
        private readonly Action<AthenaBELVOLIOSection> NextButtonCallback;
        private readonly Assessment FilterQuestionAssessment;

        public AthenaBELVOLIOSurgicalPage(Assessment filterQuestionAssessment, AthenaBELVOLIOSection currentSection,
            Action<AthenaBELVOLIOSection> nextButtonCallback)
        {
            if (!currentSection.Type.Equals("SURGICAL")) throw new Exception("!currentSection.Type.Equals(\"SURGICAL\")");
            Utils.LOG(JsonConvert.SerializeObject(currentSection, Formatting.Indented));
            InitializeComponent();
            NextButtonCallback = nextButtonCallback;
            CurrentSection = currentSection as AthenaBELVOLIOSurgicalSection;
            FilterQuestionAssessment = filterQuestionAssessment;
            Title = CurrentSection!.Name;
            Signatures.Clear();
            PopulatePage();
            EventLogger.LogEvent(GetType().Name ?? "");
        }

        private void PopulatePage()
        {
            var deviceIdiom = Xamarin.Essentials.DeviceInfo.Idiom;
            CurrentSection!.Questions.OrderBy(q => q.Text).ForEach(currentQuestion =>
            {
                var col = 0;
                // Position comes from how many containers are already placed: one per row on
                // phones; on tablets the fifth included question (count 4) goes to row 2, column
                // 0, and the sixth to row 2, column 1.
                var row = QuestionContainer.Children.Count;
                if (deviceIdiom == DeviceIdiom.Tablet)
                {
                    col = QuestionContainer.Children.Count % 2;
                    row = QuestionContainer.Children.Count / 2;
                }

                // is this question included?
                if (FilterQuestionAssessment.MeVaDo(
                    AthenaBELVOLIOConstants.QuestionPrefix + CurrentSection.Type + "M" +
                    currentQuestion.Portalformquestionid, 0) == 1)
                {
                    currentQuestion.Fields ??= new AthenaBELVOLIOSurgicalSectionFields();
                    // Included questions are marked Default "Y" whether or not any dates are
                    // entered.
                    currentQuestion.Fields.Default = "Y";
                    QuestionContainer.Children.Add(
                        new AthenaBELVOLIOSurgicalQuestionContainer(currentQuestion), col,
                        row);
                }
            });
            // Integer division: five containers on a tablet add 2 explicit auto-height rows, while
            // the containers span rows 0 to 2.
            var numRowsToAdd = deviceIdiom == DeviceIdiom.Tablet
                ? QuestionContainer.Children.Count / 2
                : QuestionContainer.Children.Count;
            for (var i = 0; i < numRowsToAdd; i++)
                QuestionContainer.RowDefinitions.Add(new RowDefinition {Height = new GridLength(1, GridUnitType.Auto)});
        }

        private void FillFromDateList()
        {
            // Each child is cast as a question container because PopulatePage adds nothing else to
            // this grid.
            foreach (View view in QuestionContainer.Children)
            {
                var container = view as AthenaBELVOLIOSurgicalQuestionContainer;
                container!.FillFromDateList();
            }
        }

        private bool InputsAreValid()
        {
            foreach (View view in QuestionContainer.Children)
            {
                var container = view as AthenaBELVOLIOSurgicalQuestionContainer;
                if (!container!.InputsAreValid())
                {
                    DisplayAlert(null, "Please fill out the required information first", "OK");
                    return false;
                }
            }

            return true;
        }

        private void NextButton_Tapped(object sender, EventArgs e)
        {
            EventLogger.LogEvent(GetType().Name + " NextButton_Tapped");
            // Validation comes first so that no dates are written back while any row is still
            // empty.
            if (!InputsAreValid()) return;

            FillFromDateList();
            CurrentSection.Complete = true;
            CurrentSection.Filledin = DateTime.Now.ToAthenaDateString();
            Utils.LOG(JsonConvert.SerializeObject(CurrentSection, Formatting.Indented));
            NextButtonCallback(CurrentSection);
        }

        protected override void SaveButtonClicked()
        {
            EventLogger.LogEvent(GetType().Name + " SaveButtonClicked");
            // Saving takes the same path as Next, with null sender and arguments.
            NextButton_Tapped(null, null);
        }
    }
}
