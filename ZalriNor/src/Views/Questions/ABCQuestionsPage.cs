/*
 * Builds the question page for the Activities-Specific Balance Confidence assessment. It creates
 * an ABC form bound to the given survey and sets it to be delivered by email under the survey's
 * pin. It then passes the form, English and Spanish description and introduction texts, and the
 * optional next-button callback to the base page's Init.
 */
using System;
using ZalriNor.Constants;
using ZalriNor.Helpers;
using ZalriNor.Models.Other;
using ZalriNor.QuestionHandlers.Other;
using ZalriNor.Services.Athena;
using ZalriNor.Services.Athena.AthenaServiceModels;
using ZalriNor.Surveys;
using ZalriNor.Views.Core;

namespace ZalriNor.Views.Questions
{
    /// <summary>
    /// The attribute message points callers at QuestionnairePageViewModelFactory; the page still
    /// builds and runs as written.
    /// </summary>
    [Obsolete("Transfer to QuestionnairePageViewModelFactory")]
    public class ABCQuestionsPage : QuestionnaireBasePage
    {
        /// <summary>
        /// nextButtonCallback may be null and is handed unchanged to the base page as
        /// NextButtonCallback.
        /// </summary>
        public ABCQuestionsPage(PelvomexSurvey survey, Action<PelvomexSurvey> nextButtonCallback = null)
        {
            var form = new PelvomexForm(AssessmentName.ABC, survey, new AbcQuestionHandler());
            // The pin comes from the survey, so SetPin must have run on it before this page is
            // constructed. Unlike the AUDIT and CAGE pages, no Athena delivery type is added here.
            form.SetDeliveryOption(DeliveryType.EMAIL, survey.GetPin(), "ABC", "ABC Report", "ABC Report", "SendGrid:AbcHtml");
            // Only EN and ES entries exist in the text dictionaries, so any other LANG has no
            // description or introduction here.
            Init(new()
            {
                Descriptions = new()
                {
                    [LANG.EN] = "Please indicate your level of confidence in doing the following activities without losing your balance or becoming unsteady...",
                    [LANG.ES] = "Por favor, indique su nivel de confianza en realizar las siguientes actividades sin perder el equilibrio o volverse inestable...",
                },
                Introductions = new()
                {
                    [LANG.EN] = "For each of the following, please indicate your level of confidence in doing the following activities without losing your balance or becoming unsteady by choosing one of the percentage points on the scale from 0% to 100%. If you do not currently do the activity in question, try and imagine how confident you would be if you had to do the activity. If you normally use walking aid to do the activity or hold onto someone, rate your confidence as if you were using these supports. If you have any questions about answering any of the following, please ask the administrator.",
                    [LANG.ES] = "Para cada uno de los siguientes, indique su nivel de confianza en realizar las siguientes actividades sin perder el saldo o volverse inestable eligiendo uno de los puntos porcentuales en la escala de 0% a 100%. Si actualmente no realiza la actividad en cuestión, trate de imaginar lo seguro que estaría si tuviera que hacer la actividad. Si normalmente usas ayuda para caminar para hacer la actividad o aferrarte a alguien, califica tu confianza como si estuvieras usando estos soportes. Si tiene alguna pregunta sobre cómo responder a cualquiera de las siguientes, consulte al administrador.",
                },
                Survey = survey,
                // QuestionnaireBasePage
                CurrentForm = form,
                NextButtonCallback = nextButtonCallback,
                PageTitle = "Activities-Specific Balance Confidence Scale",
            });
        }
    }
}
