/*
 * Question page for the morphine equivalency calculation. It creates a form with the matching
 * handler, sets email delivery keyed by the survey's PIN, and adds an encounter-document delivery
 * type with the patient-history subclass. It then calls Init with only the form, survey, callback
 * and title.
 */
using System;
using ZalriNor.Constants;
using ZalriNor.Models.Other;
using ZalriNor.QuestionHandlers.Other;
using ZalriNor.Services.Athena.AthenaServiceModels;
using ZalriNor.Surveys;
using ZalriNor.Views.Core;
using Xamarin.Forms;

namespace ZalriNor.Views.Questions
{
    public class MorphineEquivalencyCalculationQuestionsPage : QuestionnaireBasePage
    {
        public MorphineEquivalencyCalculationQuestionsPage(PelvomexSurvey survey, Action<PelvomexSurvey> nextButtonCallback)
        {
            var curForm = new PelvomexForm(AssessmentName.MORPHINEEQUIVALENCYCALCULATION, survey, new MorphineEquivalencyCalculationQuestionHandler());
            // The report key, subject and title all repeat the assessment name. The PIN must
            // already be on the survey.
            curForm.SetDeliveryOption(DeliveryType.EMAIL, survey.GetPin(), "MORPHINEEQUIVALENCYCALCULATION", "MORPHINE EQUIVALENCY CALCULATION", "MORPHINE EQUIVALENCY CALCULATION", "SendGrid:MorphineEquivalencyCalculationHtml_v2");
            curForm.DeliveryOption.AthenaDeliveryType = new AthenaEncounterDocumentDelivery(AthenaEncounterDocumentSubclass.PATIENTHISTORY);
            // No introduction, description or licence text is given, so the options carry only the
            // four values set here.
            Init(new QuestionnaireBasePageOptions
            {
                CurrentForm = curForm,
                Survey = survey,
                NextButtonCallback = nextButtonCallback,
                PageTitle = "MORPHINE EQUIVALENCY CALCULATION"
            });
        }
    }
}
