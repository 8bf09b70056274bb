/*
 * Second Zurich page. It does not create a form of its own but takes the one built by page 1, and
 * it shows ZURICH8 to ZURICH12. Its next button pushes page 3 with that same form and the caller's
 * original callback, which this page never calls.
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
    public class ZurichQuestionsPage2 : QuestionnaireBasePage
    {
        public ZurichQuestionsPage2(PelvomexSurvey survey, PelvomexForm form,
            Action<PelvomexSurvey> nextButtonCallback)
        {
            // The next page gets srv, the survey the base page hands to its callback, which need
            // not be the survey parameter passed in here.
            Init(new QuestionnaireBasePageOptions
            {
                Introductions = new Dictionary<LANG, string>
                    { { LANG.EN, "In the last month, on a typical day..." } },
                Descriptions = new Dictionary<LANG, string> { { LANG.EN, "In the last month, on a typical day" } },
                Survey = survey,
                CurrentForm = form,
                NextButtonCallback = srv =>
                    Navigation.PushAsync(new ZurichQuestionsPage3(srv, form, nextButtonCallback)),
                PageTitle = "Zurich Claudication Assessment",
                QuestionIdList = new List<string>
                {
                    "ZURICH8",
                    "ZURICH9",
                    "ZURICH10",
                    "ZURICH11",
                    "ZURICH12"
                }
            });
        }
    }
}
