/*
 * Exposes the three-part hint shown under an icon-select question, split into left, center and
 * right texts for the current language, with a flag that hides the row when no hint exists.
 */
using ZalriNor.Models.Question;
using ZalriNor.Surveys;

namespace ZalriNor.ViewModels.Question
{
    public class PelvomexIconSelectQuestionViewViewModel : PelvomexQuestionViewViewModel
    {
        /// <summary>
        /// Each property calls GetUnderSliderHint again on its own, and the null-conditional access
        /// leaves the texts null rather than throwing when no hint exists.
        /// </summary>
        public bool QuestionHintSplitUnderContainerIsVisible => Question.GetUnderSliderHint(Language) != null;
        public string QuestionHintSplitUnderLeft => Question.GetUnderSliderHint(Language)?.Item1;
        public string QuestionHintSplitUnderCenter => Question.GetUnderSliderHint(Language)?.Item2;
        public string QuestionHintSplitUnderRight => Question.GetUnderSliderHint(Language)?.Item3;

        public PelvomexIconSelectQuestionViewViewModel(PelvomexQuestion question, PelvomexForm form, PelvomexSurvey survey) : base(question, form, survey)
        {
        }
    }
}
