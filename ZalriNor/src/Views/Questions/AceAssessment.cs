/*
 * Runs the ACE assessment as two pages: a home page that takes a PIN and language, and a questions
 * page that builds the ACE form with its delivery settings. Entering a PIN creates a new survey
 * and pushes the questions page. When that page calls back with the finished survey, the home page
 * builds the done-page options and pushes the done page. Users with the GARRADEX tenant or claim
 * get Spanish as an extra language and their own done-page texts, and that claim check is repeated
 * in both places.
 */
using System;
using Pelvomex.Shared.Constants;
using ZalriNor.Constants;
using ZalriNor.Models.Other;
using ZalriNor.Models.Realm;
using ZalriNor.QuestionHandlers.Other;
using ZalriNor.Services.Athena;
using ZalriNor.Services.Athena.AthenaServiceModels;
using ZalriNor.Surveys;
using ZalriNor.Views.Core;
using ZalriNor.Views.Core.DonePages;
using Xamarin.Forms;

namespace ZalriNor.Views.Questions
{
    /// <summary>
    /// Home page for the ACE assessment: takes the PIN and language, then runs the questions and
    /// the done page.
    /// </summary>
    public class AceHomePage : BaseAssessmentHomePage
    {
        public AceHomePage()
        {
            // PinEntered is passed in, not called here; the base page calls it with the entered
            // PIN and the chosen language.
            Init(new BaseAssessmentHomePageLoad
            {
                PageTitle = "ACE Assessment",
                ContinueCallback = PinEntered,
            });

            // GARRADEX Additional Languages
            if (User.SI.HasThisClaimValue("tenant_id", TenantConstants.GARRADEX.ToString()) ||
                User.SI.HasThisClaimTrue("https://pelvomex.com/claims/garradex-user"))
                Load.AvailableLanguages.Add(LANG.ES);

        }

        /// <summary>
        /// Each PIN entry starts a fresh survey, so answers from an earlier patient are not carried
        /// over.
        /// </summary>
        void PinEntered(string pin, LANG lang)
        {
            var survey = new PelvomexSurvey
            {
                AssessmentName = AssessmentName.ACE,
                Language = lang
            };
            // The PIN must be set before the questions page is built, because that page reads it
            // back with GetPin for the e-mail delivery option.
            survey.SetPin(pin);

            // The lambda runs only when the questions page calls its next-button callback, and srv
            // is the survey it hands back.
            Navigation.PushAsync(new AceQuestionsPage(survey, srv =>
            {
                // These default options are the ones used for every user without the GARRADEX
                // tenant or claim.
                var donePageOptions = new FormsDonePageOptions(srv);
				
				// GARRADEX Additional Languages
	            if (User.SI.HasThisClaimValue("tenant_id", TenantConstants.GARRADEX.ToString()) ||
	                User.SI.HasThisClaimTrue("https://pelvomex.com/claims/garradex-user"))
	            {
		            // Replaces the default options; any language other than English gets the
		            // Spanish text.
		            donePageOptions = new FormsDonePageOptions(srv)
		            {
			            CompletedText = srv.Language==LANG.EN? "Thank you!\n\nYou will review your answers with the therapist":"¡Gracias!\n\nRepasarás tus respuestas con el terapeuta",
			            FailedText = srv.Language==LANG.EN? "Please press SUBMIT to try sending sagain":"Por favor presione SUBMIT para intentar enviar nuevamente"
		            };
	            }
                
                // Pushed from inside the callback, so the done page appears only after the
                // questions are finished.
                Navigation.PushAsync(new FormsDonePage(donePageOptions)); }));
        }

    }

    /// <summary>
    /// Expects a survey that already has a PIN, which it reads for the e-mail delivery option.
    /// </summary>
    public class AceQuestionsPage : QuestionnaireBasePage
    {
        public AceQuestionsPage(PelvomexSurvey survey, Action<PelvomexSurvey> nextButtonCallback = null)
        {
            var form = new PelvomexForm(AssessmentName.ACE, survey, new AceQuestionHandler());
            // The e-mail delivery is keyed to the survey PIN and uses the ACE e-mail template.
            form.SetDeliveryOption(DeliveryType.EMAIL, survey.GetPin(), "ACE", "ACE Assessment", "ACE Assessment by pelvomex®", "SendGrid:AceHtml_v2");
            // Wraps the encounter-document delivery so only the score is sent to the record; 190
            // is handed on as given.
            form.DeliveryOption.AthenaDeliveryType =
                new AthenaScoreOnlyQuestionnaireDelivery(
                    new AthenaEncounterDocumentDelivery(AthenaEncounterDocumentSubclass.PATIENTHISTORY)
                    {
                        Note = "ACE Assessment"
                    }, 190);
            // Only English and Spanish texts are given, so any other language gets no description
            // or introduction.
            Init(new()
            {
                Descriptions = new()
                {
                    [LANG.EN] = "While you were growing up, during your first 18 years of life:",
                    [LANG.ES] = "Mientras crecías, durante tus primeros 18 años de vida:",
                },
                Introductions = new()
                {
                    [LANG.EN] = "This assessments refers to childhood adverse experience from birth until 18 years old",
                    [LANG.ES] = "Estas evaluaciones se refieren a la experiencia adversa infantil desde el nacimiento hasta los 18 años.",
                },
                Survey = survey,
                // QuestionnaireBasePage
                CurrentForm = form,
                NextButtonCallback = nextButtonCallback,
                PageTitle = "ACE Assessment",
                LicenseText = "© Copyright 2018 American Academy of Pediatrics. All rights reserved.",
            });
        }
    }
}
