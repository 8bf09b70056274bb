/*
 * Builds the PHQ-9 questionnaire page by wrapping the survey in a form with a PHQ-9 answer
 * handler. It then chooses the report delivery from the signed-in user's email, attaches a
 * patient-history encounter document delivery, and passes the form and the English and Spanish
 * texts to the base page's Init. The order matters: the form must exist and have its delivery
 * option set before the delivery type is assigned and before Init receives it.
 */
using System;
using System.Collections.Generic;
using ZalriNor.Constants;
using ZalriNor.Models.Other;
using ZalriNor.Models.Realm;
using ZalriNor.QuestionHandlers.Other;
using ZalriNor.Services.Athena.AthenaServiceModels;
using ZalriNor.Surveys;
using ZalriNor.Views.Core;

namespace ZalriNor.Views.Questions
{
    [Obsolete]
    public class Phq9QuestionsPage : QuestionnaireBasePage
    {
        /// <summary>
        /// The same survey instance goes to the form and to Init. Its pin is passed to the delivery
        /// option in both branches, and the callback is handed to Init unchanged as
        /// NextButtonCallback.
        /// </summary>
        public Phq9QuestionsPage(PelvomexSurvey survey, Action<PelvomexSurvey> nextButtonCallback)
        {
            // A new handler instance is created for each page, so handler state is not shared
            // between pages.
            PelvomexForm form = new PelvomexForm(AssessmentName.PHQ9, survey, new Phq9QuestionHandler());

            // One fixed account gets TRAC delivery with an extra file-delivery target; every other
            // user gets email.
            if (User.SI.Email.Equals("partnerclinic@clinic.example"))
            {
                // This branch passes the same template key as the email branch, plus one extra
                // trailing target argument.
                form.SetDeliveryOption(DeliveryType.TRAC, survey.GetPin(), "PHQ9",
                    "PHQ-9 Report", "PHQ-9 Report", "SendGrid:Phq9Html_v5", "Quavania:FileDelivery");
            }
            else
            {
                // This branch differs from the one above only in the delivery type, the second
                // title string, and the missing trailing target.
                form.SetDeliveryOption(DeliveryType.EMAIL, survey.GetPin(), "PHQ9",
                    "PHQ-9 Report", "PHQ-9 Report by pelvomex®", "SendGrid:Phq9Html_v5");
            }

            // Set after SetDeliveryOption, because it changes the DeliveryOption that call
            // creates; it applies to both branches.
            form.DeliveryOption.AthenaDeliveryType =
                new AthenaQuestionnaireDelivery(new AthenaEncounterDocumentDelivery(
                    AthenaEncounterDocumentSubclass.PATIENTHISTORY)
                {
                    Note = "Patient Health Questionnaire-9"
                }, 1);


            // Introductions and descriptions cover EN and ES, matching the languages the home page
            // can offer.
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
                PageTitle = "Happiness/Sadness Assessment",
                LicenseText = "Spitzer, Robert L. Patient Health Questionnaire : PHQ. [New York] :[New York State Psychiatric Institute], 1999."
            });
        }
    }
}
