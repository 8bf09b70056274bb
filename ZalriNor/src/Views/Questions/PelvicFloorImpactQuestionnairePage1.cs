/*
 * Runs the Pelvic Floor Impact questionnaire as three pages pushed one after another, all filling
 * one shared form. The first page creates the form with its question handler and email delivery
 * settings. Each page's next action pushes the following page with the same survey and form, and
 * only the third page calls the caller's callback. The 21 question IDs are split by area: page 1
 * gets CHCPELV01, 04 … 19, page 2 gets 02, 05 … 20 and page 3 gets 03, 06 … 21, seven each in
 * steps of three. Introduction and description texts exist only for EN.
 */
using System;
using System.Collections.Generic;
using ZalriNor.Constants;
using ZalriNor.QuestionHandlers.Other;
using ZalriNor.Surveys;
using ZalriNor.Views.Core;

namespace ZalriNor.Views.Questions
{
    [Obsolete("Transfer to QuestionnairePageViewModelFactory")]
    public class PelvicFloorImpactQuestionnairePage1 : QuestionnaireBasePage
    {
        public PelvicFloorImpactQuestionnairePage1(PelvomexSurvey survey, Action<PelvomexSurvey> nextButtonCallback)
        {
            // This is the only form for all three pages; pages 2 and 3 receive it instead of
            // creating their own, so the answers from every page land in one form.
            PelvomexForm form =
                new PelvomexForm(AssessmentName.PFIQ7, survey, new PelvicFloorImpactQuestionHandler());
            // Email delivery keyed by the survey's PIN, with the "PFIQ7" code and title strings;
            // the last string is passed through as it stands.
            form.SetDeliveryOption(Models.Other.DeliveryType.EMAIL, survey.GetPin(), "PFIQ7",
                "Pelvic Floor Impact Questionnaire", "Pelvic Floor Impact Questionnaire by pelvomex®", "SendGrid:PfiqHtml_v2");

            // This page's next action ignores its survey argument and pushes page 2 using the
            // captured survey and form.
            Init(new QuestionnaireBasePageOptions
            {
                Introductions = new Dictionary<Constants.LANG, string>
                {
                    {
                        Constants.LANG.EN,
                        "BLADDER OR URINE\n\nNow we are going to ask questions regarding how your symptoms or conditions in the BLADDER OR URINE usually affect your life."
                    }
                },
                Descriptions = new Dictionary<Constants.LANG, string>
                {
                    {Constants.LANG.EN, "Over the last 3 months"}
                },
                Survey = survey,
                CurrentForm = form,
                NextButtonCallback = _ => Navigation.PushAsync(
                    new PelvicFloorImpactQuestionnairePage2(survey, form, nextButtonCallback)),
                PageTitle = "Pelvic Floor Impact Questionnaire 1/3 ",
                QuestionIdList = new List<string>
                {
                    "CHCPELV01", "CHCPELV04", "CHCPELV07", "CHCPELV10", "CHCPELV13", "CHCPELV16", "CHCPELV19"
                }
            });
        }
    }

    /// <summary>
    /// Middle page, set up like page 1 but with the bowel or rectum introduction and the second ID
    /// set; it does not call SetDeliveryOption and keeps whatever the passed-in form already holds.
    /// </summary>
    class PelvicFloorImpactQuestionnairePage2 : QuestionnaireBasePage
    {
        public PelvicFloorImpactQuestionnairePage2(PelvomexSurvey survey, PelvomexForm form,
            Action<PelvomexSurvey> nextButtonCallback)
        {
            Init(new QuestionnaireBasePageOptions
            {
                Introductions = new Dictionary<Constants.LANG, string>
                {
                    {
                        Constants.LANG.EN,
                        "BOWEL OR RECTUM\n\nNow we are going to ask questions regarding how your symptoms or conditions in the BOWEL OR RECTUM usually affect your life"
                    }
                },
                Descriptions = new Dictionary<Constants.LANG, string>
                {
                    {Constants.LANG.EN, "Over the last 3 months"}
                },
                Survey = survey,
                CurrentForm = form,
                NextButtonCallback = _ => Navigation.PushAsync(
                    new PelvicFloorImpactQuestionnairePage3(survey, form, nextButtonCallback)),
                PageTitle = "Pelvic Floor Impact Questionnaire 2/3",
                QuestionIdList = new List<string>
                {
                    "CHCPELV02", "CHCPELV05", "CHCPELV08", "CHCPELV11", "CHCPELV14", "CHCPELV17", "CHCPELV20"
                }
            });
        }
    }

    /// <summary>
    /// Last page, with the vagina or pelvis introduction and the third ID set, reusing the same
    /// survey and form.
    /// </summary>
    class PelvicFloorImpactQuestionnairePage3 : QuestionnaireBasePage
    {
        public PelvicFloorImpactQuestionnairePage3(PelvomexSurvey survey, PelvomexForm form,
            Action<PelvomexSurvey> nextButtonCallback)
        {
            // The caller's callback is passed straight through, so finishing this page ends the
            // three-page chain and returns control to whoever opened page 1.
            Init(new QuestionnaireBasePageOptions
            {
                Introductions = new Dictionary<Constants.LANG, string>
                {
                    {
                        Constants.LANG.EN,
                        "VAGINA OR PELVIS\n\nNow we are going to ask questions regarding how your symptoms or conditions in the VAGINA OR PELVIS usually affect your life"
                    }
                },
                Descriptions = new Dictionary<Constants.LANG, string>
                {
                    {Constants.LANG.EN, "Over the last 3 months"}
                },
                Survey = survey,
                CurrentForm = form,
                NextButtonCallback = nextButtonCallback,
                PageTitle = "Pelvic Floor Impact Questionnaire 3/3",
                QuestionIdList = new List<string>
                {
                    "CHCPELV03", "CHCPELV06", "CHCPELV09", "CHCPELV12", "CHCPELV15", "CHCPELV18", "CHCPELV21"
                }
            });
        }
    }
}
