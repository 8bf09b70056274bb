/*
 * Maps an assessment name to a PelvomexForm built with the matching question handler. SOAPP14 and
 * DALLAS also get a delivery option, made from the survey's pin and a fixed file prefix, subject,
 * title and template, plus a document-delivery type. The new-patient screener gets no delivery
 * option. Each builder attaches the passed assessment only when it is non-null, so the default
 * null argument leaves the form's Assessment untouched.
 */
using ZalriNor.Constants;
using ZalriNor.Models.Realm;
using ZalriNor.QuestionHandlers.Quavania;
using ZalriNor.QuestionHandlers.Other;

namespace ZalriNor.Surveys
{
    /// <summary>
    /// Builds forms for three assessments: DALLAS and SOAPP14 with their delivery settings, and the
    /// staff-facing new-patient screener with none. Any other assessment name throws.
    /// </summary>
    [System.Obsolete("Try to use QuestionnairePageViewModelFactory")]
    public static class PelvomexFormFactory
    {
        public static PelvomexForm GetForm(AssessmentName assessmentName, PelvomexSurvey survey, Assessment assessment = null)
        {
            switch (assessmentName)
            {
                case AssessmentName.DALLAS:
                    return DALLAS(survey, assessment);

                case AssessmentName.SOAPP14:
                    return SOAPP14(survey, assessment);

                case AssessmentName.QUAVANIA_NEWPATIENTSCREENER:
                    return QUAVANIA_NEWPATIENTSCREENER(survey, assessment);

                // Unsupported names throw instead of returning null, so every form returned here
                // is non-null and callers need no null check.
                default:
                    throw new System.Exception($"FormFactory GetForm NOT IMPLEMENTED: {assessmentName}");
            }
        }

        private static PelvomexForm QUAVANIA_NEWPATIENTSCREENER(PelvomexSurvey survey, Assessment assessment)
        {
            var form = new PelvomexForm(AssessmentName.QUAVANIA_NEWPATIENTSCREENER, survey, new QuavaniaNewPatientScreenerQuestionHandler());

            if (assessment != null)
            {
                form.Assessment = assessment;
            }

            return form;
        }

        private static PelvomexForm SOAPP14(PelvomexSurvey survey, Assessment assessment)
        {
            var form = new PelvomexForm(AssessmentName.SOAPP14, survey, new Soapp14QuestionHandler());
            // SetDeliveryOption has to run before the next line, because that line writes a
            // property on the form's DeliveryOption.
            form.SetDeliveryOption(Models.Other.DeliveryType.EMAIL, survey.GetPin(), "SOAPP14", "SOAPP Assessment", "SOAPP Assessment", "SendGrid:Soapp14Html_v2");
            form.DeliveryOption.AthenaDeliveryType = new Services.Athena.AthenaServiceModels.AthenaEncounterDocumentDelivery(Services.Athena.AthenaServiceModels.AthenaEncounterDocumentSubclass.PATIENTHISTORY);
            if (assessment != null)
            {
                form.Assessment = assessment;
            }
            return form;
        }

        private static PelvomexForm DALLAS(PelvomexSurvey survey, Assessment assessment)
        {
            var form = new PelvomexForm(AssessmentName.DALLAS, survey, new DallasQuestionHandler());

            // An exact, case-sensitive match of User.SI.Email against the fixed address picks TRAC
            // delivery with a file destination and a clinical-document type noted as a pain
            // assessment. Any other value picks email delivery with an encounter patient-history
            // type, the same as SOAPP14.
            if (User.SI.Email.Equals("frontdesk@practice.example"))
            {
                form.SetDeliveryOption(Models.Other.DeliveryType.TRAC, survey.GetPin(), "DALLAS", "DALLAS Assessment", "DALLAS Form by pelvomex®", "SendGrid:DallasHtml_v2", "Quavania:FileDelivery");
                form.DeliveryOption.AthenaDeliveryType = new Services.Athena.AthenaServiceModels.AthenaDocumentDelivery(Services.Athena.AthenaServiceModels.AthenaDocumentSubclass.CLINICALDOCUMENT) { Note = "Pain Assessment" };
            }
            else
            {
                form.SetDeliveryOption(Models.Other.DeliveryType.EMAIL, survey.GetPin(), "DALLAS", "DALLAS Assessment", "DALLAS Form by pelvomex®", "SendGrid:DallasHtml_v2");
                form.DeliveryOption.AthenaDeliveryType = new Services.Athena.AthenaServiceModels.AthenaEncounterDocumentDelivery(Services.Athena.AthenaServiceModels.AthenaEncounterDocumentSubclass.PATIENTHISTORY);
            }

            if (assessment != null)
            {
                form.Assessment = assessment;
            }

            return form;
        }
    }
}
