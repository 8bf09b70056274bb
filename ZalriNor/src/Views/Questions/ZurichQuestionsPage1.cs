/*
 * Starts the three-page Zurich Claudication Assessment and shows questions ZURICH1 to ZURICH7. It
 * creates the one PelvomexForm used by all three pages, with a ZurichQuestionHandler, email
 * delivery and an Athena patient-history encounter document delivery. Its next button pushes
 * ZurichQuestionsPage2 with the same form and the caller's callback, which is passed along until
 * page 3 calls it.
 */
using System;
using System.Collections.Generic;
using ZalriNor.Constants;
using ZalriNor.QuestionHandlers.Other;
using ZalriNor.Services.Athena.AthenaServiceModels;
using ZalriNor.Surveys;
using ZalriNor.Views.Core;
using Xamarin.Forms;

namespace ZalriNor.Views.Questions
{
    public class ZurichQuestionsPage1 : QuestionnaireBasePage
    {
        public ZurichQuestionsPage1(PelvomexSurvey survey,
            Action<PelvomexSurvey> nextButtonCallback)
        {
            // The handler is set after construction, since the constructor receives null. Pages 2
            // and 3 reuse this same form object.
            var form = new PelvomexForm(AssessmentName.ZURICH, survey, null)
            {
                QuestionHandler = new ZurichQuestionHandler()
            };
            // Delivery is set only once, here, and the PIN is read now, so the survey needs its
            // PIN before this page is built.
            form.SetDeliveryOption(Models.Other.DeliveryType.EMAIL, survey.GetPin(), "ZURICH",
                "Zurich Claudication Assessment", "Zurich Claudication Assessment", "SendGrid:ZurichHtml_v2");
            form.DeliveryOption.AthenaDeliveryType = new AthenaEncounterDocumentDelivery(AthenaEncounterDocumentSubclass.PATIENTHISTORY);

            // Introductions and descriptions are given only for LANG.EN.
            Init(new QuestionnaireBasePageOptions
            {
                Introductions = new Dictionary<LANG, string> { { LANG.EN, "In the last month, how would you describe..." } },
                Descriptions = new Dictionary<LANG, string> { { LANG.EN, "In the last month, how would you describe" } },
                Survey = survey,
                CurrentForm = form,
                NextButtonCallback = srv =>
                    Navigation.PushAsync(new ZurichQuestionsPage2(srv, form, nextButtonCallback)),
                PageTitle = "Zurich Claudication Assessment",
                QuestionIdList = new List<string>
                {
                    "ZURICH1",
                    "ZURICH2",
                    "ZURICH3",
                    "ZURICH4",
                    "ZURICH5",
                    "ZURICH6",
                    "ZURICH7"
                }
            });
        }
    }
}
