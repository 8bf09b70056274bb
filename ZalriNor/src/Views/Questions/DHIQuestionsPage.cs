/*
 * Builds the question page for the dizziness assessment. It creates a form tied to the given
 * survey with the dizziness question handler and sets email as the delivery option, keyed by the
 * survey's PIN. It then hands the form, the survey, the English and Spanish introduction and
 * description texts, the title and the caller's next-button callback to the base page's Init. All
 * the work is in the constructor, and Init comes last so the form it receives already carries its
 * delivery settings.
 */
using System;
using System.Collections.Generic;
using ZalriNor.Constants;
using ZalriNor.Models.Other;
using ZalriNor.QuestionHandlers.Other;
using ZalriNor.Surveys;
using ZalriNor.Views.Core;

namespace ZalriNor.Views.Questions
{
    /// <summary>
    /// Marked obsolete, and the attribute message names the view-model factory as the replacement.
    /// </summary>
    [Obsolete("Transfer to QuestionnairePageViewModelFactory")]
    public class DHIQuestionsPage : QuestionnaireBasePage
    {
        public DHIQuestionsPage(PelvomexSurvey survey, Action<PelvomexSurvey> nextButtonCallback)
        {
            // The handler goes in as the third constructor argument. Some sibling pages set
            // QuestionHandler through an object initializer instead.
            var curForm = new PelvomexForm(AssessmentName.DHI, survey, new DizzinessQuestionHandler());
            // The survey's PIN is read here, so the caller must set it before building this page.
            // Unlike most sibling pages, no encounter-document delivery type is assigned after
            // this call.
            curForm.SetDeliveryOption(DeliveryType.EMAIL, survey.GetPin(), "DHI", "DHI Report", "DHI Report", "SendGrid:DhiHtml_v2");
            Init(new QuestionnaireBasePageOptions
            {
                Descriptions = new Dictionary<LANG, string>
                               {
                                   {LANG.EN, "Answer each question only as it pertains to your dizziness problem."},
                                   {LANG.ES, "Responda a cada pregunta solo en lo que respecta a su problema de mareos."}
                               },
                Introductions = new Dictionary<LANG, string>
                                {
                                    {LANG.EN, "The purpose of this scale is to identify difficulties that you may be experiencing because of your dizziness. Please check \"always\", or \"no\" or \"sometimes\" to each question."},
                                    {LANG.ES, "El propósito de esta escala es identificar las dificultades que usted puede estar experimentando debido a su mareo. Por favor, marque \"siempre\", o \"no\" o \"a veces\" a cada pregunta."}
                                },
                Survey = survey,
                CurrentForm = curForm,
                NextButtonCallback = nextButtonCallback,
                PageTitle = "Dizziness Handicap Inventory"
            });
        }
    }
}
