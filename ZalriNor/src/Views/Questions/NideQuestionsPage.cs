/*
 * Question page for nicotine dependency. It creates a form with the matching handler and sets
 * email delivery keyed by the PIN. The report key is FTND, not the assessment name. It adds an
 * encounter-document delivery type with the patient-history subclass, then calls Init with the
 * form, survey, callback, title and licence text.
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
    public class NideQuestionsPage : QuestionnaireBasePage
    {
        public NideQuestionsPage(PelvomexSurvey survey, System.Action<PelvomexSurvey> nextButtonCallback)
        {
            var curForm = new PelvomexForm(AssessmentName.NIDE, survey, new NideQuestionHandler());
            // The PIN is read from the survey here, so the start page's SetPin must run before
            // this constructor.
            curForm.SetDeliveryOption(DeliveryType.EMAIL, survey.GetPin(), "FTND", "FTND Report", "FTND Report by pelvomex®", "SendGrid:NideHtml_v3");
            curForm.DeliveryOption.AthenaDeliveryType = new AthenaEncounterDocumentDelivery(AthenaEncounterDocumentSubclass.PATIENTHISTORY);
            Init(new QuestionnaireBasePageOptions
            {
                Survey = survey,
                CurrentForm = curForm,
                NextButtonCallback = nextButtonCallback,
                PageTitle = "Nicotine Dependency",
                LicenseText = "Heatherton TF, Kozlowski LT, Frecker RC, Fagerstrom K.The Fagerstrom Test for Nicotine Dependence: a revision of the Fagerstrom Tolerance Questionnaire.British Journal of Addiction 1991; 86:1119 - 1127."
            });
        }
    }
}
