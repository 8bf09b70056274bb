/*
 * Builds the SF-36 question page. It creates an SF36 form with its handler and email delivery
 * keyed by the survey PIN. It then sets up the base questionnaire page with the title, license
 * text and the caller's callback, without introduction or description texts.
 */
using ZalriNor.Constants;
using ZalriNor.Models.Other;
using ZalriNor.QuestionHandlers.Other;
using ZalriNor.Surveys;
using ZalriNor.Views.Core;

namespace ZalriNor.Views.Questions
{
    public class Sf36QuestionsPage : QuestionnaireBasePage
    {
        public Sf36QuestionsPage(PelvomexSurvey survey, System.Action<PelvomexSurvey> callback)
        {
            PelvomexForm form = new PelvomexForm(AssessmentName.SF36, survey, new SF36QuestionHandler());
            form.SetDeliveryOption(DeliveryType.EMAIL, survey.GetPin(), "SF36",
                "SF-36 Asessment", "SF-36 Asessment", "SendGrid:Sf36Html_v2");

            // Only these five options are set, so no language-specific introduction or description
            // is supplied.
            Init(new QuestionnaireBasePageOptions
            {
                CurrentForm = form,
                Survey = survey,
                PageTitle = "SF-36 Assessment",
                NextButtonCallback = callback,
                LicenseText = "Copyright © 1994-2018 RAND Corporation. pelvomex® has changed the format of the questions from SF-36 to be represented clearly in digital format."
            });

        }
    }
}
