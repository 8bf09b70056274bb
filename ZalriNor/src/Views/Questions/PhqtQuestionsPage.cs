/*
 * Builds the PHQ-T question page. It creates a PHQT form and assigns its handler after
 * construction, then sets email delivery keyed by the survey PIN. The base page options carry only
 * an English introduction and no description.
 */
using System.Collections.Generic;
using ZalriNor.Constants;
using ZalriNor.Models.Other;
using ZalriNor.QuestionHandlers.Other;
using ZalriNor.Surveys;
using ZalriNor.Views.Core;

namespace ZalriNor.Views.Questions
{
    public class PhqtQuestionsPage : QuestionnaireBasePage
    {
        public PhqtQuestionsPage(PelvomexSurvey survey, System.Action<PelvomexSurvey> nextButtonCallback)
        {
            // The handler is set through the property initializer instead of the constructor
            // argument the other pages use; it is in place before SetDeliveryOption and Init run.
            PelvomexForm form = new PelvomexForm(AssessmentName.PHQT, survey)
            {
                QuestionHandler = new PhqtQuestionHandler()
            };
            form.SetDeliveryOption(DeliveryType.EMAIL, survey.GetPin(), "PHQT",
                "PHQ-T Report", "PHQ-T Report by pelvomex®", "SendGrid:PhqtHtml_v3");

            Init(new QuestionnaireBasePageOptions
            {
                Introductions = new Dictionary<LANG, string>
                {
                    {LANG.EN, "The following questions will ask about your mental health"}
                },
                Survey = survey,
                CurrentForm = form,
                NextButtonCallback = nextButtonCallback,
                PageTitle = "PHQ-T Assessment"
            });
        }
    }
}
