/*
 * Start page for the GAD-7 anxiety assessment, marked obsolete without a message. It follows the
 * same pattern as the DAST-10 start page. Init gets the title and continue callback, and Spanish
 * is added for users with either tenant claim. Continuing builds a survey with the chosen language
 * and PIN, then pushes the GAD-7 questions page, whose callback pushes the done page.
 */
using System;
using Pelvomex.Shared.Constants;
using ZalriNor.Constants;
using ZalriNor.Models.Realm;
using ZalriNor.QuestionHandlers.Other;
using ZalriNor.Surveys;
using ZalriNor.Views.Core;
using ZalriNor.Views.Core.DonePages;
using Xamarin.Forms;

namespace ZalriNor.Views.Questions
{
    [Obsolete]
    public class Gad7HomePage : BaseAssessmentHomePage
    {
        public Gad7HomePage()
        {
            Init(new BaseAssessmentHomePageLoad
            {
                PageTitle = "GAD-7 Assessment",
                ContinueCallback = ContinueCallback
            });

            // Spanish is added only for users with an GARRADEX tenant or GARRADEX-user claim.
            if (User.SI.HasThisClaimValue("tenant_id", TenantConstants.GARRADEX.ToString()) || User.SI.HasThisClaimTrue("https://pelvomex.com/claims/garradex-user"))
            {
                Load.AvailableLanguages.Add(LANG.ES);
            }
        }

        /// <summary>
        /// The PIN must be set before construction because the questions page reads it while
        /// choosing its delivery option.
        /// </summary>
        private void ContinueCallback(string pin, LANG lang)
        {
            var survey = new PelvomexSurvey
            {
                Language = lang,
                AssessmentName = AssessmentName.GAD7
            };
            survey.SetPin(pin);
            // The survey passed back by the questions page, not the local one, goes to the done
            // page.
            Navigation.PushAsync(new Gad7QuestionsPage(survey, (srv) =>
            {
                Navigation.PushAsync(new FormsDonePage(new FormsDonePageOptions(srv)));
            }));
        }
    }
}
