/*
 * Provides the two pages of the AUDIT assessment. AuditPage is the entry point: its base home page
 * collects a pin and language and then calls ContinueCallback. ContinueCallback builds a fresh
 * survey and pushes AuditQuestionsPage. When that page invokes its next-button callback with the
 * survey, ContinueCallback pushes a done page for it. AuditQuestionsPage builds the AUDIT form
 * with email delivery plus an Athena encounter document and shows the WHO license citation.
 */
using Pelvomex.Shared.Constants;
using ZalriNor.Constants;
using ZalriNor.Models.Other;
using ZalriNor.QuestionHandlers.Other;
using ZalriNor.Services.Athena.AthenaServiceModels;
using ZalriNor.Surveys;
using ZalriNor.Views.Core;
using ZalriNor.Views.Core.DonePages;

namespace ZalriNor.Views.Questions
{
    public class AuditPage : BaseAssessmentHomePage
    {
        public AuditPage()
        {
            // ContinueCallback is registered here and runs only after the base page has a pin and
            // language.
            Init(new BaseAssessmentHomePageLoad
            {
                PageTitle = "AUDIT Assessment",
                ContinueCallback = ContinueCallback,
            });
        }

        private void ContinueCallback(string pin, LANG lang)
        {
            var survey = new PelvomexSurvey
            {
                Language = lang,
                AssessmentName = AssessmentName.AUDIT,
            };
            // The pin is set after construction through SetPin; the question page later reads it
            // back with GetPin for delivery.
            survey.SetPin(pin);
            // PushAsync is not awaited, so this method returns before navigation completes.
            Navigation.PushAsync(new AuditQuestionsPage(survey, srv =>
            {
                Navigation.PushAsync(new FormsDonePage(new FormsDonePageOptions(srv)));
            }));
        }
    }
    public class AuditQuestionsPage : QuestionnaireBasePage
    {
        public AuditQuestionsPage(PelvomexSurvey survey, System.Action<PelvomexSurvey> nextButtonCallback = null)
        {
            var form = new PelvomexForm(AssessmentName.AUDIT, survey, new AuditQuestionHandler());
            form.SetDeliveryOption(DeliveryType.EMAIL, survey.GetPin(), "AUDIT", "AUDIT Report", "AUDIT Report by pelvomex®", "SendGrid:AuditHtml_v2");
            // This is set after SetDeliveryOption because it writes into the DeliveryOption that
            // call populates. It files the report as a PATIENTHISTORY encounter document.
            form.DeliveryOption.AthenaDeliveryType = new AthenaEncounterDocumentDelivery(AthenaEncounterDocumentSubclass.PATIENTHISTORY);
            Init(new()
            {
                Survey = survey,
                // QuestionnaireBasePage
                CurrentForm = form,
                NextButtonCallback = nextButtonCallback,
                LicenseText = "Babor, T.F.; de la Fuente, J.R.; Saunders, J.; and Grant, M. "+"AUDIT. The Alcohol Use Disorders Identification Test. Guidelines for use in primary health care. Geneva, Switzerland: World Health Organization, 1992.",
                PageTitle = "AUDIT Assessment",
            });
        }
    }
}
