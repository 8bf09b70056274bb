/*
 * Provides the CAGE entry page and question page. CageHomePage asks for pin and language, offering
 * Spanish only to GARRADEX users. These are identified by a tenant_id claim equal to GARRADEX or a
 * true garradex-user claim, and the same two-claim test recurs three times. PinEntered starts a
 * survey and pushes CageQuestionsPage. When that page calls back, PinEntered stores the CAGE score
 * on the assessment inside a Realm write, then shows a done page whose texts are bilingual for
 * GARRADEX users. CageQuestionsPage picks TRAC or email delivery exactly as the CAGE-AID page
 * does.
 */
using System.Collections.Generic;
using Pelvomex.Shared.Constants;
using ZalriNor.Constants;
using ZalriNor.Models.Realm;
using ZalriNor.QuestionHandlers.Other;
using ZalriNor.Surveys;
using ZalriNor.Views.Core;
using ZalriNor.Views.Core.DonePages;

namespace ZalriNor.Views.Questions
{
	public class CageHomePage : BaseAssessmentHomePage
	{
		public CageHomePage()
		{
			// Init runs first; the claim check that follows appends Spanish to
			// Load.AvailableLanguages, and either claim alone is enough.
			Init(new BaseAssessmentHomePageLoad
			{
				PageTitle = "CAGE Assessment",
				ContinueCallback = PinEntered
			});

			// GARRADEX Additional Languages
			if (User.SI.HasThisClaimValue("tenant_id", TenantConstants.GARRADEX.ToString()) ||
			    User.SI.HasThisClaimTrue("https://pelvomex.com/claims/garradex-user"))
				Load.AvailableLanguages.Add(LANG.ES);
		}

		private void PinEntered(string pin, LANG lang)
		{
			var survey = new PelvomexSurvey
			{
				AssessmentName = AssessmentName.CAGE,
				Language = lang
			};
			survey.SetPin(pin);

			// The callback reads the form from the outer survey but builds the done page from srv,
			// the survey handed back by the question page.
			Navigation.PushAsync(new CageQuestionsPage(survey, srv =>
			{
				// Now update the Clinical Summary with the score
				Data.Utils.App.RealmWrite(() =>
				{
					var form = survey.GetForm(AssessmentName.CAGE);
					// The write happens inside RealmWrite because the assessment is changed. "F0"
					// keeps no decimals, so a score of 3 is stored under SCORE_CAGE as "3".
					form.Assessment.SA("SCORE_CAGE", form.QuestionHandler.GetScore(form.Assessment).ToString("F0"));
				});

				// These defaults are replaced wholesale below for GARRADEX users, so their done
				// page loses any default texts not set there.
				var donePageOptions = new FormsDonePageOptions(srv);
				
				// GARRADEX Additional Languages
	            if (User.SI.HasThisClaimValue("tenant_id", TenantConstants.GARRADEX.ToString()) ||
	                User.SI.HasThisClaimTrue("https://pelvomex.com/claims/garradex-user"))
	            {
		            // Only LANG.EN gets English; any other language, not just ES, gets the Spanish
		            // texts.
		            donePageOptions = new FormsDonePageOptions(srv)
		            {
			            CompletedText = srv.Language==LANG.EN? "Thank you!\n\nYou will review your answers with the therapist":"¡Gracias!\n\nRepasarás tus respuestas con el terapeuta",
			            FailedText = srv.Language==LANG.EN? "Please press SUBMIT to try sending sagain":"Por favor presione SUBMIT para intentar enviar nuevamente"
		            };
	            }
				
				Navigation.PushAsync(new FormsDonePage(donePageOptions));
			}));
		}
	}

	public class CageQuestionsPage : QuestionnaireBasePage
	{
		public CageQuestionsPage(PelvomexSurvey survey, System.Action<PelvomexSurvey> nextButtonCallback = null)
		{
			var form = new PelvomexForm(AssessmentName.CAGE, survey, new CageQuestionHandler());

			// Same user split as CAGE-AID, but the template keys differ: TRAC uses CageHtml_v2
			// while email uses CageHtml_v3.
			if (Models.Realm.User.SI.Email.Equals("frontdesk@partner.example"))
				form.SetDeliveryOption(Models.Other.DeliveryType.TRAC, survey.GetPin(), "CAGE", "CAGE Assessment", "CAGE Assessment", "SendGrid:CageHtml_v2", "Quavania:FileDelivery");
			else
				form.SetDeliveryOption(Models.Other.DeliveryType.EMAIL, survey.GetPin(), "CAGE", "CAGE Assessment", "CAGE Assessment", "SendGrid:CageHtml_v3");
			form.DeliveryOption.AthenaDeliveryType = new Services.Athena.AthenaServiceModels.AthenaDocumentDelivery(Services.Athena.AthenaServiceModels.AthenaDocumentSubclass.CLINICALDOCUMENT);

            // Non-GARRADEX users get a null Introductions, so the alcohol introduction is shown
            // only to GARRADEX users.
            Init(new()
			{
                Introductions = User.SI.HasThisClaimValue("tenant_id", TenantConstants.GARRADEX.ToString()) ||
                                User.SI.HasThisClaimTrue("https://pelvomex.com/claims/garradex-user")
                    ? new Dictionary<LANG, string>
				{
					[LANG.EN] = "This section will ask some questions about alcohol consumption.",
					[LANG.ES] = "Esta sección le hará algunas preguntas sobre el consumo de alcohol.",
				}
                    : null,

				Survey = survey,
				// QuestionnaireBasePage
				CurrentForm = form,
				NextButtonCallback = nextButtonCallback,
				LicenseText = "Ewing JA. Detecting alcoholism: the CAGE questionnaire. JAMA. 1984;252(14):1905-1907",
				PageTitle = "CAGE Assessment",
            });
		}
	}
}
