/*
 * COVID-19 question page. It builds the form with its handler, chooses delivery by the signed-in
 * account, attaches a clinical-document delivery with a note naming the questionnaire, and calls
 * ApplyDobFromCommonPatientInfoPage for question COVID1903 before the base Init. After each answer
 * the handler can enable or disable questions.
 */
using System;
using ZalriNor.Surveys;
using ZalriNor.Views.Core;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalriNor.Views.Questions
{
	public class Covid19QuestionsPage : QuestionnaireBasePage
	{
		public Covid19QuestionsPage(PelvomexSurvey survey, Action<PelvomexSurvey> callback)
		{
			var form = new PelvomexForm(Constants.AssessmentName.COVID19, survey, new QuestionHandlers.Other.Covid19QuestionHandler());
			// Only this exact account gets TRAC delivery with the extra file-delivery key; every
			// other account uses email.
			if (Models.Realm.User.SI.Email.Equals("frontdesk@example.com"))
			{
				form.SetDeliveryOption(Models.Other.DeliveryType.TRAC, survey.GetPin(), "COVID19", "COVID-19 Questionnaire", "COVID-19 Questionnaire", "SendGrid:Covid19ScreenerHtml_v2", "Quavania:FileDelivery");
			}
			else
			{
				form.SetDeliveryOption(Models.Other.DeliveryType.EMAIL, survey.GetPin(), "COVID19", "COVID-19 Questionnaire", "COVID-19 Questionnaire", "SendGrid:Covid19ScreenerHtml_v2");
			}
			form.DeliveryOption.AthenaDeliveryType = new Services.Athena.AthenaServiceModels.AthenaDocumentDelivery(Services.Athena.AthenaServiceModels.AthenaDocumentSubclass.CLINICALDOCUMENT) { Note = "COVID-19 Questionnaire" };

			form.ApplyDobFromCommonPatientInfoPage("COVID1903");

			Init(new QuestionnaireBasePageOptions
			{
				Survey = survey,
				CurrentForm = form,
				NextButtonCallback = callback,
				PageTitle = "COVID-19 Questionnaire"
			});
		}

		
        protected override void QuestionAnswered()
		{
            // The handler receives EnableQuestion, the survey and the form, so it can turn
            // questions on or off based on the answers so far.
            Load.CurrentForm.QuestionHandler.QuestionAnswered(this.EnableQuestion, this.Load.Survey, this.Load.CurrentForm);
			// Refreshed after the handler so the shown list matches the new enabled states before
			// base processing.
			RefreshQuestionList();
			base.QuestionAnswered();
		}
        
	}
}
