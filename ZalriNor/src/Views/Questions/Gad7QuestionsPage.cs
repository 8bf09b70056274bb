/*
 * Builds the GAD-7 question page and picks the delivery route from the signed-in user's email. One
 * exact address gets the TRAC delivery type with an extra file-delivery key and a
 * clinical-document delivery type. Every other user gets email delivery with an encounter document
 * of the patient-history subclass. Both branches use the same report name and template key. Init
 * then receives the English and Spanish description and introduction texts, the licence text and
 * the title.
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
    /// <summary>
    /// Marked obsolete with no replacement named in the attribute.
    /// </summary>
    [Obsolete]
    public class Gad7QuestionsPage : QuestionnaireBasePage
    {
        public Gad7QuestionsPage(PelvomexSurvey survey, System.Action<PelvomexSurvey> nextButtonCallback)
        {
            var curForm = new PelvomexForm(AssessmentName.GAD7, survey, new Gad7QuestionHandler());

            // User & Org specific
            if (User.SI.Email.Equals("partnerclinic@clinic.example"))
            {
                // Reached only when the email equals the literal exactly. String.Equals without a
                // comparison argument is ordinal and case-sensitive, so a differently cased
                // address takes the email branch.
                curForm.SetDeliveryOption(DeliveryType.TRAC, survey.GetPin(), "GAD7", "GAD-7 Report", "GAD-7 Report", "SendGrid:Gad7Html_v4", "Quavania:FileDelivery");
                // This branch uses a plain document delivery with the clinical-document subclass
                // rather than an encounter document.
                curForm.DeliveryOption.AthenaDeliveryType = new AthenaDocumentDelivery(AthenaDocumentSubclass.CLINICALDOCUMENT);
            }
            else
            {
                // Default branch: email delivery with the same report names and template key, but
                // without the extra file-delivery argument.
                curForm.SetDeliveryOption(DeliveryType.EMAIL, survey.GetPin(), "GAD7", "GAD-7 Report", "GAD-7 Report", "SendGrid:Gad7Html_v4");
                curForm.DeliveryOption.AthenaDeliveryType = new AthenaEncounterDocumentDelivery(AthenaEncounterDocumentSubclass.PATIENTHISTORY);
            }
            // Init runs after either branch, so the form it receives already has one delivery
            // setup chosen.
            Init(new QuestionnaireBasePageOptions
            {
                Descriptions = new Dictionary<LANG, string>
                               {
                                   {
                                       LANG.EN, "Over the last 2 weeks"
                                   }, {
                                       LANG.ES, "En las últimas 2 semanas"
                                   }
                               },
                Introductions = new Dictionary<LANG, string>
                                {
                                    {
                                        LANG.EN, "This section will ask some questions about any anxiety or nervousness you may be feeling."
                                    }, {
                                        LANG.ES, "Esta sección le hará algunas preguntas sobre cualquier ansiedad o nerviosismo que pueda estar sintiendo."
                                    }
                                },
                Survey = survey,
                CurrentForm = curForm,
                NextButtonCallback = nextButtonCallback,
                LicenseText = "Spitzer RL, Kroenke K, Williams JBW, Lowe B. A brief measure for assessing generalized anxiety disorder. Arch Inern Med. 2006;166:1092-1097.",
                PageTitle = "General Anxiety"
            });
        }
    }
}
