/*
 * Builds the chronic prostatitis symptom index page. It creates a form with its question handler
 * and sets email delivery from the survey's PIN, a short code, the report titles and a template
 * key. It then hands the survey, form, title and next-step callback to the base page's Init, which
 * runs the questionnaire.
 */
using System;
using ZalriNor.Constants;
using ZalriNor.Models.Other;
using ZalriNor.QuestionHandlers.Other;
using ZalriNor.Surveys;
using ZalriNor.Views.Core;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalriNor.Views.Questions
{
    /// <summary>
    /// Moved to QuestionnairePageViewModelFactory
    /// </summary>
    [Obsolete("Transfer to QuestionnairePageViewModelFactory")]
    public class ChronicProstatitisSymptomIndexQuestionsPage : QuestionnaireBasePage
	{
		public ChronicProstatitisSymptomIndexQuestionsPage(PelvomexSurvey survey, Action<PelvomexSurvey> nextButtonCallback)
		{
			var form = new PelvomexForm(AssessmentName.NIH_CPSI, survey, new ChronicProstatitisSymptomIndexQuestionHandler());
            form.SetDeliveryOption(DeliveryType.EMAIL, survey.GetPin(), "NIHCPSI", "NIH Chronic Prostatitis Symptom Index Report", "NIH Chronic Prostatitis Symptom Index Report by pelvomex®", "SendGrid:NihCpsiHtml_v2");

            // The form is fully configured, delivery included, before Init receives it.
            Init(new QuestionnaireBasePageOptions
			{
				Survey = survey,
				CurrentForm = form,
				NextButtonCallback = nextButtonCallback,
				PageTitle = "NIH Chronic Prostatitis Symptom Index"
			});
		}

	}
}
