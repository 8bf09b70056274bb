/*
 * Start page for the DAST-10 screening. It gives the base home page a title and a continue
 * callback, and adds Spanish to the offered languages for users with the tenant claims. Once a PIN
 * and language are chosen, it builds a survey, pushes the questions page and, when that page calls
 * back, pushes the done page.
 */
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
    public class Dast10HomePage : BaseAssessmentHomePage
    {
        public Dast10HomePage()
        {
            Init(new BaseAssessmentHomePageLoad
            {
                PageTitle = "DAST-10 Assessment",
                ContinueCallback = ContinueCallback
            });

            // Spanish is offered only when the signed-in user carries the GARRADEX tenant claim or the
            // GARRADEX-user claim; other users keep the base language list.
            if (User.SI.HasThisClaimValue("tenant_id", TenantConstants.GARRADEX.ToString()) || User.SI.HasThisClaimTrue("https://pelvomex.com/claims/garradex-user"))
            {
                Load.AvailableLanguages.Add(LANG.ES);
            }
        }

        /// <summary>
        /// Runs when the user continues. SetPin must run before the questions page is constructed,
        /// because that constructor reads the PIN to set up delivery.
        /// </summary>
        private void ContinueCallback(string pin, LANG lang)
        {
            var survey = new PelvomexSurvey
            {
                Language = lang,
                AssessmentName = AssessmentName.DAST10
            };
            survey.SetPin(pin);
            // The lambda gets the survey back from the questions page and opens the done page for
            // it.
            Navigation.PushAsync(new Dast10QuestionsPage(survey, (srv) =>
            {
                Navigation.PushAsync(new FormsDonePage(new FormsDonePageOptions(srv)));
            }));
        }
    }
}
