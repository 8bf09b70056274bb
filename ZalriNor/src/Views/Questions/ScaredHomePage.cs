/*
 * Start page for SCARED. The base page is told to ask for a PIN, and once the PIN and language
 * come back, this page builds a SCARED survey, pushes the question page, and pushes a default done
 * page after it.
 */
using ZalriNor.Constants;
using ZalriNor.Models.Other;
using ZalriNor.Surveys;
using ZalriNor.Views.Core;
using ZalriNor.Views.Core.DonePages;
using Xamarin.Forms;

namespace ZalriNor.Views.Questions
{
    public class ScaredHomePage : BaseAssessmentHomePage
    {
        public ScaredHomePage()
        {
            Init(new BaseAssessmentHomePageLoad
            {
                AskForPin = true,
                PageTitle = "SCARED Assessment",
                ContinueCallback = PinEntered
            });
        }

        /// <summary>
        /// Receives the PIN requested through AskForPin together with the chosen language, and sets
        /// the PIN before the question page reads it for delivery.
        /// </summary>
        private void PinEntered(string pin, LANG lang)
        {
            PelvomexSurvey survey = new PelvomexSurvey
            {
                AssessmentName = AssessmentName.SCARED,
                Language = lang
            };
            survey.SetPin(pin);
            Navigation.PushAsync(
                new ScaredQuestionsPage(survey, srv =>
                {
                    Navigation.PushAsync(
                        new FormsDonePage(new FormsDonePageOptions(srv)));
                }));
        }
    }
}
