/*
 * Start page for SF-36. After the base page returns a PIN and a language, it creates an SF36
 * survey and pushes the SF-36 question page, then pushes a done page with default options when
 * that page completes.
 */
using ZalriNor.Constants;
using ZalriNor.Surveys;
using ZalriNor.Views.Core;
using ZalriNor.Views.Core.DonePages;
using Xamarin.Forms;

namespace ZalriNor.Views.Questions
{
    public class Sf36HomePage : BaseAssessmentHomePage
    {
        public Sf36HomePage()
        {
            Init(new BaseAssessmentHomePageLoad
            {
                PageTitle = "SF-36 Assessment",
                ContinueCallback = ContinueCallback
            });
        }

        /// <summary>
        /// Called by the base home page; each call builds a new survey and sets its PIN before the
        /// question page reads it.
        /// </summary>
        private void ContinueCallback(string pin, LANG lang)
        {
            PelvomexSurvey survey = new PelvomexSurvey
            {
                AssessmentName = AssessmentName.SF36,
                Language = lang
            };
            survey.SetPin(pin);
            Navigation.PushAsync(
                new Sf36QuestionsPage(survey, srv =>
                {
                    Navigation.PushAsync(
                        new FormsDonePage(new FormsDonePageOptions(survey)));
                }));
        }
    }
}
