/*
 * Start page for the modified Oswestry assessment. It is the only home page in this set that sets
 * AskForPin to true explicitly, and it adds no Spanish. Entering a PIN builds a survey with that
 * PIN and the chosen language, then pushes the questions page, whose callback opens the done page.
 */
using ZalriNor.Constants;
using ZalriNor.Models.Other;
using ZalriNor.QuestionHandlers.Other;
using ZalriNor.Surveys;
using ZalriNor.Views.Core;
using ZalriNor.Views.Core.DonePages;
using Xamarin.Forms;

namespace ZalriNor.Views.Questions
{
    public class OswHomePage : BaseAssessmentHomePage
    {
        public OswHomePage()
        {
            var load = new BaseAssessmentHomePageLoad
            {
                AskForPin = true,
                PageTitle = "Modified Oswestry Assessment",
                ContinueCallback = PinEntered
            };
            Init(load);
        }

        /// <summary>
        /// Continue callback from the base home page. The PIN goes onto the survey before the
        /// questions page reads it.
        /// </summary>
        private void PinEntered(string pin, LANG lang)
        {
            var survey = new PelvomexSurvey
            {
                AssessmentName = AssessmentName.OSW,
                Language = lang
            };
            survey.SetPin(pin);
            Navigation.PushAsync(new OswQuestionsPage(survey, (srv) =>
            {
                Navigation.PushAsync(new FormsDonePage(new FormsDonePageOptions(srv)));
            }));
        }
    }
}
