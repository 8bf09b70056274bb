/*
 * Start page for PHQ-A, following the same flow as the PHQ-9 home page. The base page collects a
 * PIN and a language, and this page then creates a PHQA survey and pushes the PHQ-A question page.
 * When that page finishes, it pushes a done page whose texts depend on the tenant claim. The claim
 * is checked once when the page is built, to add Spanish, and again when the questions finish.
 */
using ZalriNor.Constants;
using ZalriNor.Models.Realm;
using ZalriNor.Surveys;
using ZalriNor.Views.Core;
using ZalriNor.Views.Core.DonePages;
using Pelvomex.Shared.Constants;

namespace ZalriNor.Views.Questions
{
    public class PhqaHomePage : BaseAssessmentHomePage
    {
        public PhqaHomePage()
        {
            Init(new BaseAssessmentHomePageLoad
            {
                PageTitle = "PHQ-A Assessment",
                ContinueCallback = ContinueCallback
            });

            // Same GARRADEX claim check as the PHQ-9 home page; only these users see Spanish.
            if (User.SI.HasThisClaimValue("tenant_id", TenantConstants.GARRADEX.ToString()) ||
                User.SI.HasThisClaimTrue("https://pelvomex.com/claims/garradex-user"))
            {
                Load.AvailableLanguages.Add(LANG.ES);
            }
        }

        /// <summary>
        /// Called by the base home page after a PIN and a language are chosen; each call builds a
        /// new survey, so going through twice gives two separate surveys.
        /// </summary>
        private void ContinueCallback(string pin, LANG lang)
        {
            PelvomexSurvey survey = new PelvomexSurvey
            {
                Language = lang,
                AssessmentName = AssessmentName.PHQA
            };
            // The PIN has to be set here, before the question page is built, because that page's
            // constructor calls survey.GetPin() for its email delivery.
            survey.SetPin(pin);

            Navigation.PushAsync(
                new PhqaQuestionsPage(survey, srv =>
                {
                    FormsDonePageOptions options = new FormsDonePageOptions(srv);
                    // GARRADEX users get completed and failed texts about reviewing with the therapist;
                    // everyone else gets the defaults.
                    if (User.SI.HasThisClaimValue("tenant_id", TenantConstants.GARRADEX.ToString()) ||
                        User.SI.HasThisClaimTrue("https://pelvomex.com/claims/garradex-user"))
                    {
                        // The Language of the survey handed to the callback picks the texts: EN
                        // gets English and any other value gets Spanish.
                        options = new FormsDonePageOptions(srv)
                        {
                            CompletedText = srv.Language == LANG.EN
                                ? "Thank you!\n\nYou will review your answers with the therapist"
                                : "¡Gracias!\n\nRepasarás tus respuestas con el terapeuta",
                            FailedText = srv.Language == LANG.EN
                                ? "Please press SUBMIT to try sending sagain"
                                : "Por favor presione SUBMIT para intentar enviar nuevamente"
                        };
                    }

                    Navigation.PushAsync(
                        new FormsDonePage(options));
                }));
        }
    }
}
