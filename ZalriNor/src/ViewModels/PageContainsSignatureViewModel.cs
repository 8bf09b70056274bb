/*
 * Gives a survey page its next-button label and language, both taken from the survey. Survey is
 * protected and must be set by a subclass before either getter is read.
 */
using ZalriNor.Constants;
using ZalriNor.Helpers;
using ZalriNor.Surveys;

namespace ZalriNor.ViewModels
{
    public class PageContainsSignatureViewModel : ObservableObject
    {
        protected PelvomexSurvey Survey;

        public string NextButtonTitle
        {
            get
            {
                switch (Survey.Language)
                {
                    case LANG.EN: return "Next";
                    case LANG.ES: return "Próximo";
                    // Languages other than EN and ES get an empty button title.
                    default: return "";
                }
            }
        }

        public LANG Language
        {
            get => Survey.Language;
        }
    }
}
