/*
 * Question page for the LEFS assessment, marked obsolete in favour of the view-model factory. The
 * form is made with the two-argument constructor and gets its handler through an object
 * initializer. Delivery is email keyed by the PIN, with an encounter-document delivery type of the
 * patient-history subclass. Only description texts go to Init; there is no introduction or licence
 * text.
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
    [Obsolete("Use QuestionnairePageViewModelFactory")]
    public class LefsQuestionsPage : QuestionnaireBasePage
    {
        public LefsQuestionsPage(PelvomexSurvey survey, Action<PelvomexSurvey> callback)
        {
            // The initializer runs right after the two-argument constructor returns, so the
            // handler is in place before SetDeliveryOption and Init are called.
            var curForm = new PelvomexForm(AssessmentName.LEFS, survey)
                          {
                              QuestionHandler = new LefsQuestionHandler()
                          };
            curForm.SetDeliveryOption(DeliveryType.EMAIL, survey.GetPin(), "LEFS", "LEFS Assessment", "LEFS Assessment", "SendGrid:LefsHtml_v2");
            curForm.DeliveryOption.AthenaDeliveryType = new AthenaEncounterDocumentDelivery(AthenaEncounterDocumentSubclass.PATIENTHISTORY);
            // Only Descriptions is filled, in English and Spanish; Introductions and LicenseText
            // are left unset in the options.
            Init(new QuestionnaireBasePageOptions
            {
                CurrentForm = curForm,
                NextButtonCallback = callback,
                PageTitle = "LEFS Assessment",
                Descriptions = new Dictionary<LANG, string>
                               {
                                   {
                                       LANG.EN, "Today, do you or would you have any difficulty at all with"
                                   }, {
                                       LANG.ES, "Hoy en día, ¿tiene alguna dificultad con usted?"
                                   }
                               },
                Survey = survey
            });
        }
    }
}
