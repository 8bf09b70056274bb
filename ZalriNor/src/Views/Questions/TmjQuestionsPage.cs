/*
 * Shows the TMJ Disability Index on a single page. It builds a PelvomexForm with a
 * TmjQuestionHandler, sets email delivery keyed by the survey's PIN, and passes both to the base
 * page's Init. The caller's callback receives the survey when next is pressed.
 */
using System;
using ZalriNor.QuestionHandlers.Other;
using ZalriNor.Services.Athena.AthenaServiceModels;
using ZalriNor.Surveys;
using ZalriNor.Views.Core;
using Newtonsoft.Json;

namespace ZalriNor.Views.Questions
{
    [Obsolete("Transfer to QuestionnairePageViewModelFactory")]
    public class TmjQuestionsPage : QuestionnaireBasePage
    {
        public TmjQuestionsPage(PelvomexSurvey survey,
            Action<PelvomexSurvey> nextButtonCallback)
        {
            var form = new PelvomexForm(Constants.AssessmentName.TMJ, survey, new TmjQuestionHandler());
            // The PIN is read from the survey when this page is built, so SetPin must have been
            // called before that.
            form.SetDeliveryOption(Models.Other.DeliveryType.EMAIL, survey.GetPin(), "TMJ",
                "TMJ Disability Index", "TMJ Disability Index by pelvomex®", "SendGrid:TmjHtml_v2");

            Init(new QuestionnaireBasePageOptions
            {
                Survey = survey,
                CurrentForm = form,
                NextButtonCallback = nextButtonCallback,
                PageTitle = "TMJ Disability Index"
            });
        }
    }
}
