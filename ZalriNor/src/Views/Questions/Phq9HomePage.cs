/*
 * Start page for PHQ-9. After the base home page collects a PIN and a language, it creates a
 * survey and pushes the PHQ-9 question page, then pushes a done page when that page finishes. The
 * same tenant claim check runs twice: at construction to offer Spanish, and at completion to swap
 * the done-page texts.
 */
using System;
using ZalriNor.Constants;
using ZalriNor.Models.Realm;
using ZalriNor.Surveys;
using ZalriNor.Views.Core;
using ZalriNor.Views.Core.DonePages;
using Pelvomex.Shared.Constants;

namespace ZalriNor.Views.Questions
{
    [Obsolete]
    public class Phq9HomePage : BaseAssessmentHomePage
    {
        public Phq9HomePage()
        {
            Init(new BaseAssessmentHomePageLoad
            {
                PageTitle = "PHQ-9 Assessment",
                ContinueCallback = ContinueCallback
            });

            // Spanish is offered only to GARRADEX tenants or users whose GARRADEX claim is true; everyone
            // else sees the default language list.
            if (User.SI.HasThisClaimValue("tenant_id", TenantConstants.GARRADEX.ToString()) ||
                User.SI.HasThisClaimTrue("https://pelvomex.com/claims/garradex-user"))
            {
                Load.AvailableLanguages.Add(LANG.ES);
            }
        }

        /// <summary>
        /// Called by the base home page with the entered PIN and the chosen language; each call
        /// starts a new survey.
        /// </summary>
        private void ContinueCallback(string pin, LANG lang)
        {
            PelvomexSurvey survey = new PelvomexSurvey
            {
                Language = lang,
                AssessmentName = AssessmentName.PHQ9
            };
            // The PIN is set before the question page is built so that page has it when it reads
            // the survey.
            survey.SetPin(pin);
            Navigation.PushAsync(
                new Phq9QuestionsPage(survey, srv =>
                {
                    // Default done-page options, replaced below only for users who pass the claim
                    // check.
                    FormsDonePageOptions options = new FormsDonePageOptions(srv);
                    if (User.SI.HasThisClaimValue("tenant_id", TenantConstants.GARRADEX.ToString()) ||
                        User.SI.HasThisClaimTrue("https://pelvomex.com/claims/garradex-user"))
                    {
                        // The survey passed to the callback decides the texts: EN gets English and
                        // any other language gets Spanish.
                        options = new FormsDonePageOptions(srv)
                        {
                            CompletedText = srv.Language == LANG.EN
                                ? "Thank you!\n\nYou will review your answers with the therapist"
                                : "¡Gracias!\n\nRepasarás tus respuestas con el terapeuta",
                            FailedText = srv.Language == LANG.EN
                                ? "Please press SUBMIT to try sending again"
                                : "Por favor presione SUBMIT para intentar enviar nuevamente"
                        };
                    }
                    Navigation.PushAsync(
                        new FormsDonePage(options));
                }));
        }
    }
}
