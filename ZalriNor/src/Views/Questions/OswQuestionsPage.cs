/*
 * Question page for the modified Oswestry assessment, marked obsolete in favour of the view-model
 * factory. The delivery route depends on the signed-in user's email. One exact address gets TRAC
 * delivery with an extra file-delivery key and a clinical-document delivery type. Everyone else
 * gets email with an encounter document of the patient-history subclass. Init then receives only
 * the form, survey, callback and title.
 */
using System;
using ZalriNor.Constants;
using ZalriNor.Models.Other;
using ZalriNor.Models.Realm;
using ZalriNor.QuestionHandlers.Other;
using ZalriNor.Services.Athena.AthenaServiceModels;
using ZalriNor.Surveys;
using ZalriNor.Views.Core;

namespace ZalriNor.Views.Questions
{
    [Obsolete("Use QuestionnairePageViewModelFactory")]
    public class OswQuestionsPage : QuestionnaireBasePage
    {
        public OswQuestionsPage(PelvomexSurvey survey, Action<PelvomexSurvey> nextButtonCallback)
        {
            var curForm = new PelvomexForm(AssessmentName.OSW, survey, new OswQuestionHandler());

            // Client Specific - User Email override
            if (User.SI.Email.Equals("partnerclinic@clinic.example"))
            {
                // Taken only on an exact, case-sensitive match of the email literal. This branch
                // passes the extra file-delivery key.
                curForm.SetDeliveryOption(DeliveryType.TRAC, survey.GetPin(), "OSW", "Modified Oswestry Assessment", "Modified Oswestry Assessment", "SendGrid:OswHtml_v3", "Quavania:FileDelivery");
                // A plain document with the clinical-document subclass, rather than the encounter
                // document used in the other branch.
                curForm.DeliveryOption.AthenaDeliveryType = new AthenaDocumentDelivery(AthenaDocumentSubclass.CLINICALDOCUMENT);
            }
            else
            {
                // The default route keeps the same report names and template key, without the
                // file-delivery argument.
                curForm.SetDeliveryOption(DeliveryType.EMAIL, survey.GetPin(), "OSW", "Modified Oswestry Assessment", "Modified Oswestry Assessment", "SendGrid:OswHtml_v3");
                curForm.DeliveryOption.AthenaDeliveryType = new AthenaEncounterDocumentDelivery(AthenaEncounterDocumentSubclass.PATIENTHISTORY);
            }
            Init(new QuestionnaireBasePageOptions
            {
                Survey = survey,
                CurrentForm = curForm,
                NextButtonCallback = nextButtonCallback,
                PageTitle = "Modified Oswestry Assessment"
            });
        }
    }
}
