/*
 * Gives a phone-number question its input placeholder: the question's own text for the survey
 * language, or a fixed sample number.
 */
using ZalriNor.Models.Question;
using ZalriNor.Resources;
using ZalriNor.Surveys;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace ZalriNor.ViewModels.Question
{
    public class PelvomexPhoneQuestionViewViewModel : PelvomexQuestionViewViewModel
    {
        public string PlaceholderText
        {
            get
            {
                // The sample number applies only when GetPlaceholder returns null; an empty string
                // is shown unchanged.
                return Question.GetPlaceholder(Survey.Language) ?? "123-456-7891";
            }
        }

        public PelvomexPhoneQuestionViewViewModel(PelvomexQuestion question, PelvomexForm form, PelvomexSurvey survey) : base(question, form, survey) { }
    }
}
