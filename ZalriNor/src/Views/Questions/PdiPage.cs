/*
 * Start page for the PDI assessment. It sets the title and continue callback and adds Spanish for
 * users with either tenant claim. After a PIN is entered, it chains three pages: a stage page,
 * then the questions page, then the done page. Each page is pushed from the callback of the one
 * before it.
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
    public class PdiPage : BaseAssessmentHomePage
    {
        public PdiPage()
        {
            Init(new BaseAssessmentHomePageLoad
            {
                PageTitle = "PDI Assessment",
                ContinueCallback = PinEntered
            });

            // Spanish is offered only to users with an GARRADEX tenant or GARRADEX-user claim.
            if (User.SI.HasThisClaimValue("tenant_id", TenantConstants.GARRADEX.ToString()) || User.SI.HasThisClaimTrue("https://pelvomex.com/claims/garradex-user"))
            {
                Load.AvailableLanguages.Add(LANG.ES);
            }
        }

        /// <summary>
        /// Builds the survey and sets its PIN before the stage page is pushed, so later pages can
        /// read it.
        /// </summary>
        private void PinEntered(string pin, LANG lang)
        {
            var survey = new PelvomexSurvey
            {
                AssessmentName = AssessmentName.PDI,
                Language = lang
            };
            survey.SetPin(pin);
            // The stage page's callback receives srv and builds the questions page from it.
            Navigation.PushAsync(new PdiStagePage(survey, (srv) =>
            {
                // This callback ignores its own argument. The done page gets srv, the survey the
                // stage page handed back.
                Navigation.PushAsync(new PdiQuestionsPage(srv, _ =>
                {
                    Navigation.PushAsync(new FormsDonePage(new FormsDonePageOptions(srv)));
                }));
            }));
        }
    }
}
