using ZalriNor.Constants;
using ZalriNor.Models.Realm;
using ZalriNor.Surveys;
using ZalriNor.Views.Core;
using ZalriNor.Views.Core.DonePages;

namespace ZalriNor.Views.Questions
{
    public class Soapp14HomePage : BaseAssessmentHomePage
    {
        public Soapp14HomePage()
        {
            Init(new BaseAssessmentHomePageLoad
            {
                PageTitle = "SOAPP Assessment",
                ContinueCallback = ContinueCallback
            });

            // Spanish is offered only when the user's tenant claim matches the GARRADEX tenant or
            // the garradex-user claim is true; every other user gets only the default languages.
            if (User.SI.HasThisClaimValue("tenant_id", Pelvomex.Shared.Constants.TenantConstants.GARRADEX.ToString())
                    || User.SI.HasThisClaimTrue("https://pelvomex.com/claims/garradex-user"))
            {
                Load.AvailableLanguages.Add(LANG.ES);
            }
        }

        void ContinueCallback(string pin, LANG lang)
        {
            var survey = new PelvomexSurvey
            {
                Language = lang,
                AssessmentName = AssessmentName.SOAPP14
            };
            survey.SetPin(pin);

            // The done page receives the survey that the questions page hands back, so the answers
            // are shown from that survey.
            Navigation.PushAsync(new Soapp14QuestionsPage(survey, srv =>
                Navigation.PushAsync(new FormsDonePage(new FormsDonePageOptions(srv)))));
        }
    }
}
