/*
 * Question page for the headache assessment, marked obsolete in favour of the view-model factory.
 * It creates a form tied to the survey with the headache question handler and sets email delivery
 * keyed by the PIN. It adds an encounter-document delivery type with the patient-history subclass,
 * then calls Init with the form, the title, the survey and the caller's callback.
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
    public class HdiQuestionsPage : QuestionnaireBasePage
    {
        public HdiQuestionsPage(PelvomexSurvey survey, System.Action<PelvomexSurvey> callback)
        {
            // The handler goes in through the constructor, and the survey's PIN must already be
            // set because the next line reads it.
            var curForm = new PelvomexForm(AssessmentName.HDI, survey, new HdiQuestionHandler());
            curForm.SetDeliveryOption(DeliveryType.EMAIL, survey.GetPin(), "HDI", "HDI Assessment", "HDI Assessment", "SendGrid:HdiHtml_v2");
            curForm.DeliveryOption.AthenaDeliveryType = new AthenaEncounterDocumentDelivery(AthenaEncounterDocumentSubclass.PATIENTHISTORY);
            // Introductions and Descriptions hold identical English and Spanish sentences.
            // Changing the wording means editing both dictionaries, or they will differ.
            Init(new QuestionnaireBasePageOptions
            {
                Introductions = new Dictionary<LANG, string>
                                {
                                    {
                                        LANG.EN, "Answer each question as it pertains to your headache only"
                                    }, {
                                        LANG.ES, "Responda a cada pregunta en lo que respecta a su dolor de cabeza solamente"
                                    }
                                },
                Descriptions = new Dictionary<LANG, string>
                               {
                                   {
                                       LANG.EN, "Answer each question as it pertains to your headache only"
                                   }, {
                                       LANG.ES, "Responda a cada pregunta en lo que respecta a su dolor de cabeza solamente"
                                   }
                               },
                CurrentForm = curForm,
                NextButtonCallback = callback,
                PageTitle = "HDI Assessment",
                Survey = survey
            });
        }
    }
}
