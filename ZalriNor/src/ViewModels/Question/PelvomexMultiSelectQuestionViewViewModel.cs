/*
 * Builds the hint text for a multi-select question from its minimum and maximum selection counts,
 * falling back to the question's own hint or a generic prompt. The visibility flags feed the
 * combined Hint, which picks one form.
 */
using ZalriNor.Models.Question;
using ZalriNor.Surveys;
using ZalriNor.Resources;
using Realms;

namespace ZalriNor.ViewModels.Question
{
    public class PelvomexMultiSelectQuestionViewViewModel : PelvomexQuestionViewViewModel
    {
        public string HintMultipleChoiceMin
        {
            get
            {
                // A minimum of 0 is shown as 1, so 0 gives "1" and 3 gives "3"; this text only
                // matters when the minimum is nonzero.
                return $"{SharedMessages.SelectAtLeast} " +
                       $"{(Question.MultipleChoiceList.Options.ShouldSelectAtLeast == 0 ? 1 : Question.MultipleChoiceList.Options.ShouldSelectAtLeast)}";
            }
        }


        public bool IsHintMultipleChoiceMinVisible
        {
            get
            {
                // A zero count on either limit means no limit, so its hint is hidden.
                return (Question.MultipleChoiceList != null && Question.MultipleChoiceList.Options.ShouldSelectAtLeast != 0);
            }
        }

        public string HintMultipleChoiceMax
        {
            get
            {
                return $"{SharedMessages.SelectUpTo} {Question.MultipleChoiceList.Options.ShouldSelectMax}";
            }
        }


        public bool IsHintMultipleChoiceMaxVisible
        {
            get
            {
                return (Question.MultipleChoiceList != null && Question.MultipleChoiceList.Options.ShouldSelectMax != 0);
            }
        }

        public string Hint
        {
            get
            {
                // Order of choice: maximum only gives the up-to text; both limits give one
                // combined text, e.g. minimum 2 and maximum 4 yields the at-least text with 2 and
                // the and-up-to text with 4; a minimum alone is not mentioned and falls through to
                // the question's hint, then to the select-all prompt.
                if (!IsHintMultipleChoiceMinVisible && IsHintMultipleChoiceMaxVisible)
                    return "(" + HintMultipleChoiceMax + ")";
                else if (IsHintMultipleChoiceMinVisible && IsHintMultipleChoiceMaxVisible)
                    return $"({SharedMessages.SelectAtLeast} {Question.MultipleChoiceList.Options.ShouldSelectAtLeast}; {SharedMessages.AndUpTo} {Question.MultipleChoiceList.Options.ShouldSelectMax})";
                else if (Question.GetHint(Survey.Language) != null)
                    return "(" + Question.GetHint(Survey.Language) + ")";
                else return "(" + SharedMessages.SelectAllThatApply + ")";
            }
        }

        public PelvomexMultiSelectQuestionViewViewModel(PelvomexQuestion question, PelvomexForm form, PelvomexSurvey survey) :
            base(question, form, survey)
        {

        }
    }
}
