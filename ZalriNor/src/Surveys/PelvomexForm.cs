#pragma warning disable 0618
using ZalriNor.Constants;
using ZalriNor.Data;
using ZalriNor.Extensions;
using ZalriNor.QuestionHandlers;
using ZalriNor.Models.Other;
using ZalriNor.Models.Realm;
using ZalriNor.Services.Pelvomex.QuickConnect;
using ZalriNor.Services.Pelvomex.UserCredentials;
using Newtonsoft.Json.Linq;
using System;
using Xamarin.Forms;

namespace ZalriNor.Surveys
{
    public class PelvomexForm
    {
        public AbstractPelvomexQuestionHandler QuestionHandler;
        public Assessment Assessment;
        public DeliveryOption DeliveryOption;

        [Obsolete("Should be moved to question handler")]
        private readonly JObject _pdfSubs = new JObject();

        /// <summary>
        /// Set only by Init; GetPdfSubs and ApplyDobFromCommonPatientInfoPage reach the survey's
        /// data and its common patient info assessment through it.
        /// </summary>
        private PelvomexSurvey _survey;

        /// <summary>
        /// Wraps an existing assessment without going through Init, so _survey and QuestionHandler
        /// stay null and no _DATEOFBIRTH_ value is derived. The pin goes to SA only when non-empty,
        /// followed by every DataForAssessments entry in turn.
        /// </summary>
        public static PelvomexForm DummyForm(PelvomexSurvey survey, Assessment assessment)
        {
            var f = new PelvomexForm();
            f.Assessment = assessment;

            if (!string.IsNullOrEmpty(survey.GetPin()))
                f.Assessment.SA("pin", survey.GetPin());

            foreach (var d in survey.DataForAssessments)
                f.Assessment.SA(d.Key, d.Value);

            f.DeliveryOption = new DeliveryOption(DeliveryType.NONE);
            return f;
        }

        public PelvomexForm()
        {
        }

        public PelvomexForm(AssessmentName assessmentName, PelvomexSurvey survey,
            AbstractPelvomexQuestionHandler questionHandler = null)
        {
            Init(null, assessmentName, survey, questionHandler);
        }

        /// <summary>
        /// Uses the given assessment as is; assessmentName only matters when assessment is null.
        /// </summary>
        public PelvomexForm(Assessment assessment, AssessmentName assessmentName, PelvomexSurvey survey,
            AbstractPelvomexQuestionHandler questionHandler = null)
        {
            Init(assessment, assessmentName, survey, questionHandler);
        }

        private void Init(Assessment assessment, AssessmentName assessmentName, PelvomexSurvey survey,
            AbstractPelvomexQuestionHandler questionHandler)
        {
            _survey = survey;

            // A new Assessment gets language, session id, local session time and pin passed to SA
            // in one chain; a supplied assessment receives none of these here.
            if (assessment != null)
                Assessment = assessment;
            else
                Assessment = new Assessment().SetAttributes(assessmentName)
                    .SA("assessmentLanguage", survey.Language.ToString())
                    .SA("session_id", survey.SessionId)
                    .SA("session_local_datetime", survey.SessionLocalDateTime.ToAssessmentAttributeString())
                    .SA("pin", survey.GetPin());

            // Survey data is applied after the defaults above, so a DataForAssessments key equal
            // to one of them is passed to SA last.
            foreach (var d in survey.DataForAssessments)
                Assessment.SA(d.Key, d.Value);

            if (survey.DataForAssessments.ContainsKey("COMMONPATIENTINFO_DOB"))
            {
                var dobValue = survey.DataForAssessments["COMMONPATIENTINFO_DOB"];

                try
                {
                    // DateTime.Parse throws on text it cannot read, for example an empty string.
                    // The catch logs the error and the form is still built, just without
                    // _DATEOFBIRTH_.
                    var dateTime = DateTime.Parse(dobValue);
                    Assessment.SA("_DATEOFBIRTH_", dateTime.ToHumanDateString());
                }
                catch (Exception e)
                {
                    EventLogger.TrackError($"PelvomexForm Init", e);
                }
            }

            // Init always starts at NONE; SetDeliveryOption has to be called afterwards to choose
            // a real delivery type.
            DeliveryOption = new DeliveryOption(DeliveryType.NONE);
            QuestionHandler = questionHandler;
        }

        public void SetDeliveryOption(DeliveryType deliveryType, string pin, string fileNamePrefix, string emailSubject,
            string emailBodyTitle, string templateName)
        {
            // Example: prefix "Pain - Log", pin "1234" and TRAC give "PAINLOG_1234_", then the
            // current timestamp string, then ".html"; every other type ends in ".pdf". Spaces and
            // hyphens are removed before upper-casing, and a null prefix throws.
            DeliveryOption = new DeliveryOption(deliveryType)
            {
                FileName = fileNamePrefix.Replace(" ", "").Replace("-", "").ToUpper() + "_" + pin + "_" +
                           DateTimeOffset.Now.ToFileNameString() +
                           (deliveryType == DeliveryType.TRAC ? ".html" : ".pdf"),
                EmailBodyTitle = emailBodyTitle,
                EmailSubject = emailSubject,
                TemplateName = templateName
            };
        }

        public void SetDeliveryOption(DeliveryType deliveryType, string pin, string fileNamePrefix, string emailSubject,
            string emailBodyTitle, string templateName, string fileDestination)
        {
            // Must run first: it replaces DeliveryOption with a new object, which would discard a
            // destination set earlier.
            SetDeliveryOption(deliveryType, pin, fileNamePrefix, emailSubject, emailBodyTitle, templateName);
            DeliveryOption.FileDestination = fileDestination;
        }


        /// <summary>
        /// This function will merge the data from subs if identifier is not already in _pdfSubs
        /// </summary>
        /// <param name="subs"></param>
        [Obsolete("Should be moved to question handler")] 
        public void UpsertPdfSubs(JObject subs)
        {
            _pdfSubs.MergeWithoutOverride(subs);
        }

        /// <summary>
        /// Get the pdf subs for this form
        /// </summary>
        public JObject GetPdfSubs()
        {
            // The order sets the layering. Email values form the base, stored subs are merged in,
            // the date of birth is then written with Upsert, and the question handler's subs are
            // merged last.
            var pdfSubs = GetEmailSubs().MergeWithoutOverride(_pdfSubs);

            try
            {
                // Reads the date of birth from the survey rather than from the Assessment.
                // TryParse leaves the key out when the text is not a date, and the catch also
                // covers a form whose _survey was never set, as with DummyForm.
                if (DateTime.TryParse(_survey.GetDataForAssessments("COMMONPATIENTINFO_DOB"), out var dob))
                    pdfSubs.Upsert("_DATEOFBIRTH_", dob.ToHumanDateString());
            }
            catch (Exception e)
            {
                EventLogger.TrackError($"{GetType().Name} GetPdfSubs", e);
            }

            // A form without a handler gets only the email, stored and date-of-birth values.
            if (QuestionHandler != null)
                pdfSubs.MergeWithoutOverride(QuestionHandler.GetSubs(Assessment));

            return pdfSubs;
        }

        /// <summary>
        /// Get the email subs for this form
        /// </summary>
        public JObject GetEmailSubs()
        {
            // Built fresh on every call, so a caller that adds to the result does not change the
            // form. The assessment time is shown in device local time.
            return new JObject(
                    new JProperty("_EMAIL_BODY_TITLE_", DeliveryOption.EmailBodyTitle),
                    new JProperty("_ASSESSMENT_DATE_", Assessment.DateTime.LocalDateTime.ToHumanDateTimeString()),
                    new JProperty("_PATIENT_ID_", Assessment.GetPIN()));
        }

        /// <summary>
        /// Copies the date of birth from the common patient info assessment into the given question
        /// </summary>
        public void ApplyDobFromCommonPatientInfoPage(string questionId)
        {
            // Nothing is copied when the survey has no common patient info assessment. Otherwise
            // MeVa with default "" supplies the value passed to UM for questionId.
            var commonPatientPage = _survey.GetAssessment(AssessmentName.COMMON_PATIENT_INFO);

            if (commonPatientPage != null)
                Assessment.UM(questionId,
                    commonPatientPage.MeVa("COMMONPATIENTINFO_DOB", ""));
        }
    }
}
