/*
 * Question page for the PDI assessment, carrying an Obsolete attribute. It creates a form with the
 * pain disability handler and sets email delivery keyed by the PIN. It adds an encounter-document
 * delivery type with the patient-history subclass, then calls Init with the form, survey,
 * callback, title and licence text.
 */
using System;
using ZalriNor.Constants;
using ZalriNor.Models.Other;
using ZalriNor.QuestionHandlers.Other;
using ZalriNor.Services.Athena.AthenaServiceModels;
using ZalriNor.Surveys;
using ZalriNor.Views.Core;

namespace ZalriNor.Views.Questions
{
    [Obsolete("TODO Convert this to private")]
    public class PdiQuestionsPage : QuestionnaireBasePage
    {
        public PdiQuestionsPage(PelvomexSurvey survey, Action<PelvomexSurvey> nextButtonCallback)
        {
            var curForm = new PelvomexForm(AssessmentName.PDI, survey, new PainDisabilityIndexQuestionHandler());
            // The PIN comes from the survey that the start page and stage page pass along, so it
            // is set before this runs.
            curForm.SetDeliveryOption(DeliveryType.EMAIL, survey.GetPin(), "PDI", "PDI Assessment", "PDI Assessment by pelvomex®", "SendGrid:PainDisabilityHtml_v2");
            curForm.DeliveryOption.AthenaDeliveryType = new AthenaEncounterDocumentDelivery(AthenaEncounterDocumentSubclass.PATIENTHISTORY);
            Init(new QuestionnaireBasePageOptions
            {
                Survey = survey,
                CurrentForm = curForm,
                NextButtonCallback = nextButtonCallback,
                PageTitle = "PDI Assessment",
                LicenseText = "Pollard CA. Preliminary validity study of the pain disability index. Perceptual and Motor Skills. 1984; 59:974."
            });
        }
    }
}
