/*
 * Shows the shared patient-info questionnaire, titled by the survey language. On Next it copies
 * each answer of its form into the survey's data for assessments, then lets the base page
 * continue.
 */
using System;
using ZalriNor.Constants;
using ZalriNor.Models.Other;
using ZalriNor.QuestionHandlers;
using ZalriNor.QuestionHandlers.Other;
using ZalriNor.Views.Core;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZalriNor.Surveys;

namespace ZalriNor.Views.Questions
{
    [Obsolete("Use QuestionnairePageViewModelFactory")]
    public class CommonPatientInfoPage : QuestionnaireBasePage
	{
		public CommonPatientInfoPage(PelvomexSurvey survey, Action<PelvomexSurvey> nextButtonCallback)
		{
			var form = new PelvomexForm(AssessmentName.COMMON_PATIENT_INFO, survey, new CommonPatientInfoQuestionHandler());

			Init(new QuestionnaireBasePageOptions
			{
				Survey = survey,
				CurrentForm = form,
				NextButtonCallback = nextButtonCallback,
				PageTitle = survey.Language == LANG.EN ? "Patient Info" : "Información Del Paciente"
			});
		}

		protected override void NextButtonClick(bool exitFlow = false)
		{
			foreach (var measurement in Load.CurrentForm.Assessment.Measurements)
			{
				// Each measurement's name and value are stored on the survey, so they stay with it
				// after this page's form is done.
				Load.Survey.AddDataForAssessments(measurement.Name, measurement.Value);
			}
			// The copy runs before the base handler, so the survey already holds these answers
			// when the base page proceeds.
			base.NextButtonClick(exitFlow);
		}
	}
}
