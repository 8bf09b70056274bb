/*
 * Drives a slider question: the slider's upper bound comes from the number of answer values, and
 * two separate three-part hint rows, one from GetSliderHint and one from GetUnderSliderHint, each
 * hide when their source returns null.
 */
using ZalriNor.Models.Question;
using ZalriNor.Surveys;

namespace ZalriNor.ViewModels.Question
{
    public class PelvomexSliderQuestionViewViewModel : PelvomexQuestionViewViewModel
    {
        /// <summary>
        /// Positions are zero-based indexes into the answer values, so 5 values give a maximum of 4
        /// and positions 0 through 4.
        /// </summary>
        public int SliderMaximumValue => Question.GetAnswerValueListSize() - 1;


        /// <summary>
        /// Each text recalls GetSliderHint and uses null-conditional access, so a missing hint
        /// yields null texts.
        /// </summary>
        public bool QuestionHintSplitContainerIsVisible => Question.GetSliderHint(Language) != null;
        public string QuestionHintSplitLeft => Question.GetSliderHint(Language)?.Item1;
        public string QuestionHintSplitCenter => Question.GetSliderHint(Language)?.Item2;
        public string QuestionHintSplitRight => Question.GetSliderHint(Language)?.Item3;

        public bool QuestionHintSplitUnderContainerIsVisible => Question.GetUnderSliderHint(Language) != null;
        public string QuestionHintSplitUnderLeft => Question.GetUnderSliderHint(Language)?.Item1;
        public string QuestionHintSplitUnderCenter => Question.GetUnderSliderHint(Language)?.Item2;
        public string QuestionHintSplitUnderRight => Question.GetUnderSliderHint(Language)?.Item3;

        public PelvomexSliderQuestionViewViewModel(PelvomexQuestion question, PelvomexForm form, PelvomexSurvey survey) : base(question, form, survey)
        {
        }
    }
}
