/*
 * Question page for the cannabis-use assessment. It builds a form with the cannabis handler and
 * email delivery keyed by the PIN, with no encounter delivery type, and passes it to Init with a
 * licence text. It overrides QuestionAnswered so that questions 2 to 9 open only for one answer to
 * question 1.
 */
using System;
using ZalriNor.Constants;
using ZalriNor.Models.Other;
using ZalriNor.QuestionHandlers.Other;
using ZalriNor.Surveys;
using ZalriNor.Views.Core;

namespace ZalriNor.Views.Questions
{
    public class MarijuanaQuestionsPage : QuestionnaireBasePage
    {
        public MarijuanaQuestionsPage(PelvomexSurvey survey, Action<PelvomexSurvey> nextButtonCallback)
        {
            var curForm = new PelvomexForm(AssessmentName.MARIJUANA, survey, new MarijuanaQuestionHandler());
            curForm.SetDeliveryOption(DeliveryType.EMAIL, survey.GetPin(), "MARIJUANA", "MARIJUANA Assessment", "MARIJUANA Assessment", "SendGrid:MarijuanaHtml");
            Init(new QuestionnaireBasePageOptions
            {
                CurrentForm = curForm,
                Survey = survey,
                NextButtonCallback = nextButtonCallback,
                PageTitle = "MARIJUANA Assessment",
                LicenseText = "Adamson SJ, Kay-Lambkin FJ, Baker AL, Lewin TJ, Thornton L, Kelly BJ, and Sellman JD (2010). An Improved Brief Measure of Cannabis Misuse: The Cannabis Use Disorders Identification Test-Revised (CUDIT-R). Drug and Alcohol Dependence 110:137-143"
            });
        }

        /// <summary>
        /// Runs after each answer. shouldEnable is true only when MeVaInt, called with the first
        /// question's key and -1, returns 1. If it returns 0 or -1, all eight follow-up questions
        /// are disabled; if it returns 1, all eight are enabled.
        /// </summary>
        protected override void QuestionAnswered()
        {
            var shouldEnable = Load.CurrentForm.Assessment.MeVaInt("MARIJUANA1", -1) == 1;
            EnableQuestion("MARIJUANA2", shouldEnable);
            EnableQuestion("MARIJUANA3", shouldEnable);
            EnableQuestion("MARIJUANA4", shouldEnable);
            EnableQuestion("MARIJUANA5", shouldEnable);
            EnableQuestion("MARIJUANA6", shouldEnable);
            EnableQuestion("MARIJUANA7", shouldEnable);
            EnableQuestion("MARIJUANA8", shouldEnable);
            EnableQuestion("MARIJUANA9", shouldEnable);
            // The list is refreshed once, after all eight EnableQuestion calls, and the base
            // QuestionAnswered runs last.
            RefreshQuestionList();
            base.QuestionAnswered();
        }
    }
}
