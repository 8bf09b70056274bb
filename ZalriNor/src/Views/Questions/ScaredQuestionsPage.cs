/*
 * Builds the SCARED question page. It creates a SCARED form with its handler set through the
 * initializer, plus email delivery keyed by the survey PIN. The base page options include a
 * license credit but no introduction or description texts.
 */
using System;
using ZalriNor.Constants;
using ZalriNor.Models.Other;
using ZalriNor.QuestionHandlers.Other;
using ZalriNor.Surveys;
using ZalriNor.Views.Core;

namespace ZalriNor.Views.Questions
{
    public class ScaredQuestionsPage : QuestionnaireBasePage
    {
        public ScaredQuestionsPage(PelvomexSurvey survey, Action<PelvomexSurvey> callback)
        {
            PelvomexForm form = new PelvomexForm(AssessmentName.SCARED, survey)
            {
                QuestionHandler = new ScaredQuestionHandler()
            };
            form.SetDeliveryOption(DeliveryType.EMAIL, survey.GetPin(), "SCARED",
                "SCARED Assessment", "SCARED Assessment", "SendGrid:ScaredHtml_v3");

            // Only the form, license, callback, title and survey are set here; every other option
            // is left unset.
            Init(new QuestionnaireBasePageOptions
            {
                CurrentForm = form,
                LicenseText = "Boris Birmaher, M.D., Suneeta Khetarpal, M.D., Marlane Cully, M.Ed., David Brent, M.D., and Sandra McKenzie, Ph.D.,Western Psychiatric Institute and Clinic, University of Pittsburgh (October, 1995).",
                NextButtonCallback = callback,
                PageTitle = "SCARED Assessment",
                Survey = survey
            });
        }
    }
}
