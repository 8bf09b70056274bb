/*
 * Last Zurich page. It shows satisfaction questions ZURICH13 to ZURICH18 on the form shared from
 * page 1. Pressing next calls the caller's original callback directly, which ends the chain of
 * three pages.
 */
using System;
using System.Collections.Generic;
using ZalriNor.Constants;
using ZalriNor.QuestionHandlers.Other;
using ZalriNor.Services.Athena.AthenaServiceModels;
using ZalriNor.Surveys;
using ZalriNor.Views.Core;

namespace ZalriNor.Views.Questions
{
    public class ZurichQuestionsPage3 : QuestionnaireBasePage
    {
        public ZurichQuestionsPage3(PelvomexSurvey survey, PelvomexForm form,
            Action<PelvomexSurvey> nextButtonCallback)
        {
            // Only this page uses nextButtonCallback unchanged. Pages 1 and 2 wrapped it to push
            // the following page, so whatever the caller does after the assessment runs from here.
            Init(new QuestionnaireBasePageOptions
            {
                Introductions = new Dictionary<LANG, string>
                    { { LANG.EN, "How satisfied are you with..." } },
                Descriptions = new Dictionary<LANG, string> { { LANG.EN, "How satisfied are you with" } },
                Survey = survey,
                CurrentForm = form,
                NextButtonCallback = nextButtonCallback,
                PageTitle = "Zurich Claudication Assessment",
                QuestionIdList = new List<string>
                {
                    "ZURICH13",
                    "ZURICH14",
                    "ZURICH15",
                    "ZURICH16",
                    "ZURICH17",
                    "ZURICH18"
                }
            });
        }
    }
}
