/*
 * Question page for the DAST-10 screening. It creates a form tied to the survey with the DAST-10
 * handler and sets email delivery keyed by the PIN. It adds an encounter-document delivery type
 * with the patient-history subclass, then passes the form, survey, introduction texts, title,
 * licence text and callback to Init. No description texts are set.
 */
using System;
using System.Collections.Generic;
using ZalriNor.Constants;
using ZalriNor.Models.Other;
using ZalriNor.QuestionHandlers.Other;
using ZalriNor.Services.Athena.AthenaServiceModels;
using ZalriNor.Surveys;
using ZalriNor.Views.Core;

namespace ZalriNor.Views.Questions
{
    public class Dast10QuestionsPage : QuestionnaireBasePage
    {
        public Dast10QuestionsPage(PelvomexSurvey survey, Action<PelvomexSurvey> nextButtonCallback)
        {
            var curForm = new PelvomexForm(AssessmentName.DAST10, survey, new Dast10QuestionHandler());
            // The PIN comes from the survey, so the caller must have set it before constructing
            // this page.
            curForm.SetDeliveryOption(DeliveryType.EMAIL, survey.GetPin(), "DAST10", "DAST-10 Report", "DAST-10 Report by pelvomex®", "SendGrid:Dast10Html_v3");
            // Runs after SetDeliveryOption, the same order the other pages here use when they set
            // a delivery type.
            curForm.DeliveryOption.AthenaDeliveryType = new AthenaEncounterDocumentDelivery(AthenaEncounterDocumentSubclass.PATIENTHISTORY);
            Init(new QuestionnaireBasePageOptions
            {
                Introductions = new Dictionary<LANG, string>
                                {
                                    {LANG.EN, "This section will ask some questions about substance use."},
                                    {LANG.ES, "Esta sección hará algunas preguntas sobre el uso de sustancias."}
                                },
                Survey = survey,
                CurrentForm = curForm,
                NextButtonCallback = nextButtonCallback,
                PageTitle = "DAST-10 Assessment",
                LicenseText = "Skinner HA (1982). The Drug Abuse Screening Test. Addict Behav 7(4):363-371."
            });
        }
    }
}
