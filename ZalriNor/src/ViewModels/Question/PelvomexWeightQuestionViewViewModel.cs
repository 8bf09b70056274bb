/*
 * Weight question view model adding nothing to its base; the constructor hands question, form and
 * survey straight through.
 */
using ZalriNor.Models.Question;
using ZalriNor.Surveys;

namespace ZalriNor.ViewModels.Question
{
    public class PelvomexWeightQuestionViewViewModel : PelvomexQuestionViewViewModel
    {
        public PelvomexWeightQuestionViewViewModel(PelvomexQuestion question, PelvomexForm form, PelvomexSurvey survey) : base(question, form, survey) { }
    }
}
