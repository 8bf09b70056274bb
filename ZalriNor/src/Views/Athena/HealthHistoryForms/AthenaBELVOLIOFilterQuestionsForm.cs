/*
 * Pre-answers health-history filter questions from the fetched section data. The form is built on
 * the given survey with a filter question handler that wraps the same section container. For each
 * family-history question with at least one field, and each surgical question whose field default
 * is exactly "Y", the key prefix + section type + "M" + question id is passed to Assessment.UM
 * with "1". Sections of any other type are ignored. For example, family question 42 yields the key
 * "ATHENAHHFFAMILYM42". The start page later reads these same keys back.
 */
namespace ZalriNor.Views.Athena.HealthHistoryForms
{
    #region

    using ZalriNor.Constants;
    using ZalriNor.QuestionHandlers;
    using ZalriNor.Services.Athena.AthenaServiceModels.BELVOLIO;
    using ZalriNor.Surveys;

    #endregion

    public class AthenaBELVOLIOFilterQuestionsForm : PelvomexForm
    {
        public AthenaBELVOLIOFilterQuestionsForm(PelvomexSurvey survey, AthenaBELVOLIOSectionContainer sectionContainer) : 
                                                                                       base(AssessmentName.ATHENA_BELVOLIO_FILTER, survey, new AthenaBELVOLIOFilterQuestionHandler(sectionContainer))
        {
            foreach (var section in sectionContainer.Sections)
            {
                switch (section.Type)
                {
                    case "FAMILY":
                        var familySection = section as AthenaBELVOLIOFamilyHistorySection;
                        foreach (var currentQuestion in familySection.Questions)
                        {
                            if (currentQuestion.Fields == null || currentQuestion.Fields.Count == 0)
                                continue;

                            Assessment.UM(AthenaBELVOLIOConstants.QuestionPrefix + section.Type + "M" + currentQuestion.Portalformquestionid, "1");
                        }
                        break;
                    case "SURGICAL":
                        var surgicalSection = section as AthenaBELVOLIOSurgicalSection;
                        foreach (var currentQuestion in surgicalSection.Questions)
                        {
                            if (currentQuestion.Fields == null || string.IsNullOrEmpty(currentQuestion.Fields.Default) || !currentQuestion.Fields.Default.Equals("Y"))
                                continue;

                            Assessment.UM(AthenaBELVOLIOConstants.QuestionPrefix + section.Type + "M" + currentQuestion.Portalformquestionid, "1");
                        }
                        break;
                }
            }
        }
    }
}
