/*
 * Builds the single PHQ-2 question page. It creates a PHQ2 form with its question handler and
 * email delivery keyed by the survey PIN. It then initialises the base questionnaire page with
 * English and Spanish introduction and description texts. No question ID list is given, so the
 * form and the base page decide which questions appear.
 */
using System;
using System.Collections.Generic;
using ZalriNor.Constants;
using ZalriNor.QuestionHandlers.Other;
using ZalriNor.Surveys;
using ZalriNor.Views.Core;

namespace ZalriNor.Views.Questions
{
    [Obsolete("Use QuestionnairePageViewModelFactory")]
    public class Phq2QuestionsPage : QuestionnaireBasePage
    {
        public Phq2QuestionsPage(PelvomexSurvey survey, Action<PelvomexSurvey> nextButtonCallback)
        {
            // The form is created here and handed to the base page as CurrentForm, so the base
            // page works on this form.
            PelvomexForm form = new PelvomexForm(AssessmentName.PHQ2, survey, new Phq2QuestionHandler());
            form.SetDeliveryOption(Models.Other.DeliveryType.EMAIL, survey.GetPin(), "PHQ2",
                "PHQ-2 Report", "PHQ-2 Report by pelvomex®", "SendGrid:Phq2Html_v2");

            // The caller's callback is handed on unchanged, so this page adds no step after its
            // questions.
            Init(new QuestionnaireBasePageOptions
            {
                Introductions = new Dictionary<Constants.LANG, string>
                {
                    {
                        Constants.LANG.EN,
                        "This section will ask some questions relating to your happiness and sadness."
                    },
                    {
                        Constants.LANG.ES,
                        "Esta sección le hará algunas preguntas relacionadas con su felicidad y tristeza."
                    }
                },
                Descriptions = new Dictionary<Constants.LANG, string>
                {
                    {Constants.LANG.EN, "Over the last 2 weeks"},
                    {Constants.LANG.ES, "En las últimas 2 semanas"}
                },
                Survey = survey,
                CurrentForm = form,
                NextButtonCallback = nextButtonCallback,
                PageTitle = "Happiness/Sadness Assessment"
            });
        }
    }
}
