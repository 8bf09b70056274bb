/*
 * Question page for a form built by the caller: passes the given survey, form and callback to the
 * base Init, with no title set.
 */
using System;
using ZalriNor.Surveys;
using ZalriNor.Views.Core;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalriNor.Views.Questions
{
    public class CowsQuestionsPage : QuestionnaireBasePage
    {
		public CowsQuestionsPage(PelvomexSurvey survey, PelvomexForm form, Action<PelvomexSurvey> callback)
		{
			Init(new QuestionnaireBasePageOptions
			{
				Survey = survey,
				CurrentForm = form,
				NextButtonCallback = callback
			});
		}

	}
}
