/*
 * Start page for nicotine dependency. It sets a title and continue callback, and keeps the base
 * language list with no claim check. Continuing builds a survey with the chosen language and PIN,
 * then pushes the questions page, whose callback pushes the done page.
 */
using ZalriNor.Constants;
using ZalriNor.QuestionHandlers.Other;
using ZalriNor.Surveys;
using ZalriNor.Views.Core;
using ZalriNor.Views.Core.DonePages;
using Xamarin.Forms;

namespace ZalriNor.Views.Questions
{
    public class NideHomePage : BaseAssessmentHomePage
    {
        public NideHomePage()
        {
            Init(new BaseAssessmentHomePageLoad
            {
                PageTitle = "Nicotine Dependency",
                ContinueCallback = ContinueCallback
            });
        }

        /// <summary>
        /// The PIN is set before the questions page is built, since that page reads it for
        /// delivery.
        /// </summary>
        private void ContinueCallback(string pin, LANG lang)
        {
            var survey = new PelvomexSurvey
            {
                Language = lang,
                AssessmentName = AssessmentName.NIDE
            };
            survey.SetPin(pin);
            Navigation.PushAsync(new NideQuestionsPage(survey, (srv) =>
            {
                Navigation.PushAsync(new FormsDonePage(new FormsDonePageOptions(srv)));
            }));
        }
    }
}
