/*
 * Builds the CAGE-AID question page. Delivery is chosen by the signed-in user's email: one
 * specific address gets TRAC delivery with an extra Quavania file-delivery argument, and every
 * other user gets email. Athena clinical-document delivery is then added in both cases, and a
 * bilingual note on what counts as drug use becomes the introduction.
 */
using ZalriNor.Constants;
using ZalriNor.QuestionHandlers.Other;
using ZalriNor.Services.Athena.AthenaServiceModels;
using ZalriNor.Surveys;
using ZalriNor.Views.Core;

namespace ZalriNor.Views.Questions
{
	public class CageAidQuestionsPage : QuestionnaireBasePage
	{
		public CageAidQuestionsPage(PelvomexSurvey survey, System.Action<PelvomexSurvey> nextButtonCallback = null)
		{
			var form = new PelvomexForm(AssessmentName.CAGEAID, survey, new CageAidQuestionHandler());

			// Equals is an ordinal, case-sensitive comparison, so an address differing only in
			// letter case takes the email branch.
			if (Models.Realm.User.SI.Email.Equals("frontdesk@partner.example"))
				form.SetDeliveryOption(Models.Other.DeliveryType.TRAC, survey.GetPin(), "CAGEAID", "CAGE-AID Assessment", "CAGE-AID Assessment", "SendGrid:CageAidHtml_v2", "Quavania:FileDelivery");
			else
				form.SetDeliveryOption(Models.Other.DeliveryType.EMAIL, survey.GetPin(), "CAGEAID", "CAGE-AID Assessment", "CAGE-AID Assessment", "SendGrid:CageAidHtml_v2");
			// Runs after either branch, so both TRAC and email deliveries also carry the Athena
			// clinical document.
			form.DeliveryOption.AthenaDeliveryType = new Services.Athena.AthenaServiceModels.AthenaDocumentDelivery(Services.Athena.AthenaServiceModels.AthenaDocumentSubclass.CLINICALDOCUMENT);

            // Only EN and ES introductions are supplied.
            Init(new()
            {
				Introductions = new()
				{
					[LANG.EN] = "When thinking about drug use, include illegal drug use and the use of prescription drug use other than prescribed", 
					[LANG.ES] = "Cuando piense en el uso de drogas, incluya el uso ilegal de drogas y el uso de drogas recetadas que no sean las prescritas",
				},
				
                Survey = survey,
                // QuestionnaireBasePage
                CurrentForm = form,
                NextButtonCallback = nextButtonCallback,
                PageTitle = "CAGE-AID Assessment",
            });
		}
	}
}
