/*
 * Builds the quickDASH question page. It creates a QUICKDASH form with its handler, email delivery
 * keyed by the survey PIN, and an Athena encounter-document delivery. It then sets up the base
 * questionnaire page with English and Spanish introductions and the caller's callback.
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
    public class QuickDashQuestionsPage : QuestionnaireBasePage
    {
        public QuickDashQuestionsPage(PelvomexSurvey survey, Action<PelvomexSurvey> nextButtonCallback)
        {
            PelvomexForm form = new PelvomexForm(AssessmentName.QUICKDASH, survey, new QuickDashQuestionHandler());
            form.SetDeliveryOption(DeliveryType.EMAIL, survey.GetPin(), 
                "QUICKDASH", "quickDASH Assessment", "quickDASH Assessment", "SendGrid:QuickDashHtml_v2");
            // Set on form.DeliveryOption after SetDeliveryOption has run; the encounter document
            // uses the PATIENTHISTORY subclass.
            form.DeliveryOption.AthenaDeliveryType = 
                new AthenaEncounterDocumentDelivery(AthenaEncounterDocumentSubclass.PATIENTHISTORY);

            // Only introductions are given here, with no Descriptions, so no time-frame line is
            // supplied for either language.
            Init(new QuestionnaireBasePageOptions
            {
                Introductions = new Dictionary<Constants.LANG, string>
                {
                    {
                        Constants.LANG.EN,
                        "Please rate your ability to do the following activities in the last week"
                    },
                    {
                        Constants.LANG.ES,
                        "Por favor califique su capacidad para hacer las siguientes actividades en la última semana"
                    }
                },
                Survey = survey,
                CurrentForm = form,
                NextButtonCallback = nextButtonCallback,
                PageTitle = "quickDASH Assessment"
            });
        }
    }
}
