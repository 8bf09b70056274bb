/*
 * Question page for the NDI assessment, marked obsolete in favour of the view-model factory. The
 * form is built without a handler argument and gets one through an object initializer. It then
 * gets email delivery keyed by the PIN and an encounter-document delivery type with the
 * patient-history subclass. Init receives the form, survey, callback and title, and no texts.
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
    [Obsolete("Use QuestionnairePageViewModelFactory")]
    public class NdiQuestionsPage : QuestionnaireBasePage
    {
        public NdiQuestionsPage(PelvomexSurvey survey, Action<PelvomexSurvey> nextButtonCallback)
        {
            // The handler is set in the initializer before SetDeliveryOption reads the survey's
            // PIN.
            var curForm = new PelvomexForm(AssessmentName.NDI, survey)
                          {
                              QuestionHandler = new NdiQuestionHandler()
                          };
            curForm.SetDeliveryOption(DeliveryType.EMAIL, survey.GetPin(), "NDI", "NDI Assessment", "NDI Assessment by pelvomex®", "SendGrid:NdiHtml_v2");
            curForm.DeliveryOption.AthenaDeliveryType = new AthenaEncounterDocumentDelivery(AthenaEncounterDocumentSubclass.PATIENTHISTORY);
            Init(new QuestionnaireBasePageOptions
            {
                Survey = survey,
                CurrentForm = curForm,
                NextButtonCallback = nextButtonCallback,
                PageTitle = "NDI Assessment"
            });
        }
    }
}
