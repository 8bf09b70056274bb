/*
 * Start page for PHQ-T. Once the base page supplies a PIN and a language, it creates a PHQT
 * survey, pushes the PHQ-T question page, and then pushes a done page with default options.
 * Spanish is added to the language list only when the tenant claim check passes.
 */
using ZalriNor.Constants;
using ZalriNor.Models.Realm;
using ZalriNor.Surveys;
using ZalriNor.Views.Core;
using ZalriNor.Views.Core.DonePages;
using Pelvomex.Shared.Constants;

namespace ZalriNor.Views.Questions
{
    public class PhqtHomePage : BaseAssessmentHomePage
    {
        public PhqtHomePage()
        {
            Init(new BaseAssessmentHomePageLoad
            {
                PageTitle = "PHQ-T Assessment",
                ContinueCallback = ContinueCallback
            });

            if (User.SI.HasThisClaimValue("tenant_id", TenantConstants.GARRADEX.ToString()) ||
                User.SI.HasThisClaimTrue("https://pelvomex.com/claims/garradex-user"))
            {
                Load.AvailableLanguages.Add(LANG.ES);
            }
        }

        /// <summary>
        /// Unlike the PHQ-9 and PHQ-A pages, this page always gives the done page its default
        /// texts, whatever the claim.
        /// </summary>
        private void ContinueCallback(string pin, LANG lang)
        {
            PelvomexSurvey survey = new PelvomexSurvey
            {
                Language = lang,
                AssessmentName = AssessmentName.PHQT
            };
            survey.SetPin(pin);
            Navigation.PushAsync(
                new PhqtQuestionsPage(survey, srv =>
                {
                    Navigation.PushAsync(
                        new FormsDonePage(new FormsDonePageOptions(srv)));
                }));
        }
    }
}
