/*
 * Gives a decimal-number question its input placeholder: the question's own text for the survey
 * language, or a fixed sample format.
 */
using ZalriNor.Models.Question;
using ZalriNor.Resources;
using ZalriNor.Surveys;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace ZalriNor.ViewModels.Question
{
    public class PelvomexDoubleQuestionViewViewModel : PelvomexQuestionViewViewModel
    {
        public string PlaceholderText
        {
            get
            {
                // The fallback applies only when GetPlaceholder returns null; an empty string from
                // the question is shown as is.
                return Question.GetPlaceholder(Survey.Language) ?? "ex. 00.00";
            }
        }

        public PelvomexDoubleQuestionViewViewModel(PelvomexQuestion question, PelvomexForm form, PelvomexSurvey survey) : base(question, form, survey) { }
    }
}
