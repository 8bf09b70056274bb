/*
 * C-SSRS question page. It builds the form with its handler and email delivery keyed by the survey
 * PIN, and gives the base page English and Spanish descriptions and introductions, a title and
 * license text. After each answer it shows or hides follow-up questions.
 */
using System;
using System.Collections.Generic;
using ZalriNor.Constants;
using ZalriNor.Models.Other;
using ZalriNor.QuestionHandlers;
using ZalriNor.QuestionHandlers.Other;
using ZalriNor.Surveys;
using ZalriNor.Views.Core;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalriNor.Views.Questions
{
    public class CssrsQuestionsPage : QuestionnaireBasePage
	{
		public CssrsQuestionsPage(PelvomexSurvey survey, Action<PelvomexSurvey> callBack)
        {            
			var currentForm = new PelvomexForm(AssessmentName.CSSRS, survey, null) { QuestionHandler = new CssrsQuestionHandler() };
			currentForm.SetDeliveryOption(DeliveryType.EMAIL, survey.GetPin(), "CSSRS", "C-SSRS Form", "C-SSRS Forms by pelvomex®", "SendGrid:CssrsHtml_v4");

			Init(new QuestionnaireBasePageOptions
            {
				Descriptions = new Dictionary<LANG, string>
				{
					{ LANG.EN, "Considering the past month" },
					{ LANG.ES, "Teniendo en cuenta el mes pasado" }
				},

				Introductions = new Dictionary<LANG, string>
				{
					{ LANG.EN, "This section will ask some questions about recent thoughts you may have had." },
					{ LANG.ES, "Esta sección le hará algunas preguntas sobre pensamientos recientes que pueda haber tenido." }
				},

				Survey = survey,
                CurrentForm = currentForm,
                NextButtonCallback = callBack,
                PageTitle = "C-SSRS Assessment",
                LicenseText = "© 2016 The Columbia Lighthouse Project / All Rights Reserved"
            });
        }

        protected override void QuestionAnswered()
        {
            // -1 is the fallback value, so a missing answer never counts as 0.
            var c1 = Load.CurrentForm.Assessment.MeVaInt("CSSRS1", -1);
            var c2 = Load.CurrentForm.Assessment.MeVaInt("CSSRS2", -1);
            // Trace: CSSRS1=0 and CSSRS2=0 give false, so CSSRS3–7 are off. CSSRS1=0 with CSSRS2
            // missing (-1) gives true, as does CSSRS1=1 with CSSRS2=0. The follow-ups stay on
            // until both answers are exactly 0.
            var rest = !(c1 == 0 && c2 == 0); // not both exactly 0
            EnableQuestion("CSSRS3", rest);
            EnableQuestion("CSSRS4", rest);
            EnableQuestion("CSSRS5", rest);
            EnableQuestion("CSSRS6", rest);
            EnableQuestion("CSSRS7", rest);

            // Refresh after the enable calls so the list reflects all five changes at once.
            RefreshQuestionList();
            base.QuestionAnswered();
        }
    }
}
