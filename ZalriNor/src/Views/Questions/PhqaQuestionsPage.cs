/*
 * Builds the single PHQ-A question page. It creates a PHQA form with its handler and email
 * delivery keyed by the survey PIN. It then sets up the base questionnaire page with English and
 * Spanish introduction and description texts, the license credit and the caller's callback.
 */
using System.Collections.Generic;
using ZalriNor.Constants;
using ZalriNor.Models.Other;
using ZalriNor.QuestionHandlers.Other;
using ZalriNor.Surveys;
using ZalriNor.Views.Core;

namespace ZalriNor.Views.Questions
{
    public class PhqaQuestionsPage : QuestionnaireBasePage
    {
        public PhqaQuestionsPage(PelvomexSurvey survey, System.Action<PelvomexSurvey> nextButtonCallback)
        {
            PelvomexForm form = new PelvomexForm(AssessmentName.PHQA, survey, new PhqaQuestionHandler());
            // Reads survey.GetPin(), so the survey's PIN must be set before this page is built, as
            // the PHQ-A home page does.
            form.SetDeliveryOption(DeliveryType.EMAIL, survey.GetPin(), "PHQA",
                "PHQ-A Report", "PHQ-A Report by pelvomex®", "SendGrid:PhqaHtml_v4");
            // The introduction states the 11 to 17 age range; nothing here checks the respondent's
            // age.
            Init(new QuestionnaireBasePageOptions
            {
                Introductions = new Dictionary<LANG, string>
                {
                    {LANG.EN, "Please note: This assessment is validated for ages 11-17"},
                    {LANG.ES, "Tenga en cuenta: Esta evaluación está validada para las edades 11-17"}
                },
                Descriptions = new Dictionary<LANG, string>
                {
                    {LANG.EN, "Over the last 7 days"},
                    {LANG.ES, "Durante los últimos 7 días"}
                },
                Survey = survey,
                CurrentForm = form,
                NextButtonCallback = nextButtonCallback,
                PageTitle = "PHQ-A Assessment",
                LicenseText = "Jeffrey G. Johnson, Emily S. Harris, Robert L. Spitzer, Janet B. W. Williams. J Adolesc Health. 2002 Mar; 30(3): 196–204."
            });
        }
    }
}
