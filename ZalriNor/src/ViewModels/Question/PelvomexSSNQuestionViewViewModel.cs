/*
 * Gives a social security number question its input placeholder: the question's own text for the
 * survey language, or a masked sample.
 */
using ZalriNor.Models.Question;
using ZalriNor.Resources;
using ZalriNor.Surveys;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace ZalriNor.ViewModels.Question
{
    public class PelvomexSSNQuestionViewViewModel : PelvomexQuestionViewViewModel
    {
        public string PlaceholderText
        {
            get
            {
                // The masked pattern is used only when GetPlaceholder returns null; an empty
                // string from the question wins.
                return Question.GetPlaceholder(Survey.Language) ?? "xxx-xx-xxxx";
            }
        }

        public PelvomexSSNQuestionViewViewModel(PelvomexQuestion question, PelvomexForm form, PelvomexSurvey survey) : base(question, form, survey) { }
    }
}
