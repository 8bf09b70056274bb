/*
 * C-SSRS home page. The base page collects a PIN and a language and calls AdvanceToNextPage, which
 * starts a C-SSRS survey in that language, opens the questions page, and then shows a done page.
 * Users matching the tenant-id or claim check get Spanish as an extra language and done texts that
 * mention review with the therapist.
 */
using ZalriNor.Constants;
using ZalriNor.Surveys;
using ZalriNor.Views.Core;
using ZalriNor.Views.Core.DonePages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalriNor.Views.Questions
{
	public class CssrsHomePage : BaseAssessmentHomePage
	{
		public CssrsHomePage()
		{
			var load = new BaseAssessmentHomePageLoad
			{
				PageTitle = "C-SSRS Assessment",
				ContinueCallback = AdvanceToNextPage
			};

            Init(load);

            // add in spanish if the user has this claim
            if (ZalriNor.Models.Realm.User.SI.HasThisClaimValue("tenant_id", Pelvomex.Shared.Constants.TenantConstants.GARRADEX.ToString()) || ZalriNor.Models.Realm.User.SI.HasThisClaimTrue("https://pelvomex.com/claims/garradex-user"))
            {
                // Added after Init, so the base page's default languages are already set up.
                Load.AvailableLanguages.Add(LANG.ES);
            }
		}
        
		void AdvanceToNextPage(string pin, LANG lang)
        {
			PelvomexSurvey survey = new PelvomexSurvey
            {
                AssessmentName = AssessmentName.CSSRS,
                Language = lang
            };

            // The PIN must be set before the questions page is built, because its constructor
            // reads GetPin for email delivery.
            survey.SetPin(pin);

            Navigation.PushAsync(new CssrsQuestionsPage(survey, srv => 
			{
				var pageLoad = new FormsDonePageOptions(srv);
				// GARRADEX users see completion text in English or Spanish that mentions review with
				// the therapist; others see the default text.
				if (ZalriNor.Models.Realm.User.SI.HasThisClaimValue("tenant_id", Pelvomex.Shared.Constants.TenantConstants.GARRADEX.ToString()) || ZalriNor.Models.Realm.User.SI.HasThisClaimTrue("https://pelvomex.com/claims/garradex-user"))
				{
                    // Any language other than EN gets the Spanish texts, which pairs with the ES
                    // option offered only to these users.
                    pageLoad = new FormsDonePageOptions(srv) { CompletedText = srv.Language == LANG.EN ? "Thank you!\n\nYou will review your answers with the therapist" : "¡Gracias!\n\nRepasarás tus respuestas con el terapeuta", FailedText = srv.Language == LANG.EN ? "Please press SUBMIT to try sending sagain" : "Por favor presione SUBMIT para intentar enviar nuevamente" };
                }

				Navigation.PushAsync(new FormsDonePage(pageLoad));
			}));
		}
    }
}
