/*
 * Dallas questionnaire page: hands the survey, the form also used by the drawing step, and the
 * next-step callback to the base Init under the Dallas title.
 */
using System;
using ZalriNor.Surveys;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZalriNor.Views.Core;

namespace ZalriNor.Views.Questions
{
	public class DallasQuestionnairePage : QuestionnaireBasePage
    {
		public DallasQuestionnairePage(PelvomexSurvey survey, PelvomexForm form, Action<PelvomexSurvey> goToNext)
        {
			Init(new QuestionnaireBasePageOptions
			{
				Survey = survey,
				CurrentForm = form,
				NextButtonCallback = goToNext,
				PageTitle = "Dallas Pain Assessment"
			});
		}
    }
}
