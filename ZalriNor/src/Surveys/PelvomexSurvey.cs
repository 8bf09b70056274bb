/*
 * Holds the state of one survey session: a pin and other key/value data in three dictionaries, the
 * forms completed so far, delivery settings and linked sub-surveys. Each constructor seeds the pin
 * and patient fields from a different source through SetPin and the Add helpers, which overwrite
 * existing keys instead of throwing. AddOtherSurvey copies this session's assessment data, other
 * data, id, language and start time into a child survey so they act as one session. GetEmailSubs
 * and GetPdfSubs build template substitutions from the pin, the delivery option and the completed
 * forms.
 */
using ZalriNor.Constants;
using ZalriNor.Extensions;
using ZalriNor.Models.Clinic;
using ZalriNor.Models.Other;
using ZalriNor.Services.Athena.AthenaServiceModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZalriNor.Surveys
{
    public class PelvomexSurvey
    {
        /// <summary>
        /// Stays DEFAULT unless a constructor or SetDeliveryOption assigns it. AddOtherSurvey and
        /// GetOtherSurvey match sub-surveys by this value.
        /// </summary>
        public AssessmentName AssessmentName = AssessmentName.DEFAULT;
        public LANG Language = LANG.EN;
        public DeliveryOption DeliveryOption;
        /// <summary>
        /// ExitFlow invokes this callback and passes the survey itself.
        /// </summary>
        public Action<PelvomexSurvey> OriginalCallback;
        public bool ShouldSkipVerifyInputs = false;
        /// <summary>
        /// Only the AthenaApiData constructor assigns this, so it is null for every other
        /// constructor.
        /// </summary>
        public readonly AthenaApiData AthenaApiData;
        public GarradexPatientInfo GarradexPatientInfo;
        public PelvomexToken ImpersonationToken;

        [Obsolete("This should be removed when pipeline supports multiple assessments")]
        public PelvomexForm PipelineForm;

        /// <summary>
        /// Each instance gets a new id. AddOtherSurvey overwrites a child's id with its parent's.
        /// </summary>
        public string SessionId = Data.Utils.NewGuid();
        /// <summary>
        /// DateTime.Now already has local kind, so ToLocalTime returns the same value.
        /// </summary>
        public DateTime SessionLocalDateTime = DateTime.Now.ToLocalTime();
        public readonly List<PelvomexForm> CompletedForms = new List<PelvomexForm>();
        public readonly Dictionary<string, string> DataForAssessments = new Dictionary<string, string>();
        public readonly Dictionary<string, string> DataForPages = new Dictionary<string, string>();

        /// <summary>
        /// Only AddOtherData and GetOtherData reach this dictionary. GetEmailList reads its JSON
        /// email lists from here, and AddOtherSurvey copies it into children.
        /// </summary>
        readonly Dictionary<string, string> _otherData = new Dictionary<string, string>();

        public readonly List<PelvomexSurvey> OtherSurveys = new List<PelvomexSurvey>();
        public List<AssessmentName> SelectedForms = new List<AssessmentName>();

        public PelvomexSurvey()
        {
        }

        public PelvomexSurvey(string pin)
        {
            SetPin(pin);
        }

        public PelvomexSurvey(AssessmentName assessmentName, string pin, PelvomexToken impersonationToken)
        {
            AssessmentName = assessmentName;
            ImpersonationToken = impersonationToken;
            SetPin(pin);
        }

        public PelvomexSurvey(GarradexPatientInfo patient)
        {
            GarradexPatientInfo = patient;
            Language = patient.PreferredLanguage.Value;
            SetPin(patient.PatientId);
        }

        /// <summary>
        /// Each part of apiData is optional, and only the parts present add keys. Without a patient
        /// no pin is stored, so GetPin returns "UNKNOWN".
        /// </summary>
        public PelvomexSurvey(AthenaApiData apiData)
        {
            AthenaApiData = apiData;
            if (apiData.Department != null)
            {
                AddDataForAssessments("athena_department_id", apiData.Department.DepartmentId.ToString());
            }
            if (apiData.Appointment != null)
            {
                AddDataForAssessments("athena_appointment_id", apiData.Appointment.Appointmentid.ToString());
            }
            if (apiData.Patient != null)
            {
                SetPin(apiData.Patient.Patientid.ToString());
                AddDataForPages(PelvomexSurveyConstants.DataForPages.PatientFullName, apiData.Patient.FirstName + " " + apiData.Patient.LastName);
                AddDataForPages(PelvomexSurveyConstants.DataForPages.PatientFirstName, apiData.Patient.FirstName);
                AddDataForPages(PelvomexSurveyConstants.DataForPages.PatientLastName, apiData.Patient.LastName);
                AddDataForPages(PelvomexSurveyConstants.DataForPages.DateOfBirth, apiData.Patient.Dob);
                // The birth date goes into both dictionaries. Pages get it for display, while
                // GetAge and GetPdfSubs read it from the assessment data.
                AddDataForAssessments("COMMONPATIENTINFO_DOB", apiData.Patient.Dob);
            }
        }

        /// <summary>
        /// The "email_list_override_all" entry takes precedence over the per-assessment key, which
        /// is built from the enum name, e.g. "email_list_SOAPP14". A value that fails to parse
        /// yields an empty list. The JSON literal null deserializes to null, and that null is
        /// returned.
        /// </summary>
        public List<string> GetEmailList(AssessmentName aName)
        {
            List<string> emailToSend = new List<string>();
            if (_otherData.ContainsKey("email_list_override_all")) {
                try {
                    emailToSend = Newtonsoft.Json.JsonConvert.DeserializeObject<List<string>>(_otherData["email_list_override_all"]);
                }
                catch { }
                // Returns even when the override list is empty, so an override entry always blocks
                // the per-assessment list.
                return emailToSend;
            }
            string key = $"email_list_{aName}";
            if (_otherData.ContainsKey(key)) {
                try {
                    emailToSend = Newtonsoft.Json.JsonConvert.DeserializeObject<List<string>>(_otherData[key]);
                }
                catch { }
            }
            return emailToSend;
        }

        public void SetPin(string pin)
        {
            // The pin lives in the assessment data under "pin", so AddOtherSurvey passes it to
            // children and GetPin reads it back.
            AddDataForAssessments("pin", pin);
        }

        /// <summary>
        /// Upsert: a repeated key takes the later value.
        /// </summary>
        public void AddDataForAssessments(string key, string value)
        {
            if (DataForAssessments.ContainsKey(key))
                DataForAssessments[key] = value;
            else
                DataForAssessments.Add(key, value);
        }

        public void AddDataForPages(string key, string value)
        {
            if (DataForPages.ContainsKey(key))
                DataForPages[key] = value;
            else
                DataForPages.Add(key, value);
        }

        /// <summary>
        /// Returns null for a missing key, whereas GetOtherData and GetDataForAssessments accept a
        /// caller-supplied default.
        /// </summary>
        public string GetDataForPages(string key)
        {
            if (DataForPages.ContainsKey(key))
                return DataForPages[key];
            return null;
        }

        public void AddOtherData(string key, string value)
        {
            if (_otherData.ContainsKey(key))
                _otherData[key] = value;
            else
                _otherData.Add(key, value);
        }

        public string GetOtherData(string key, string defaultValue = null)
        {
            return _otherData.ContainsKey(key)
                ? _otherData[key]
                : defaultValue;
        }

        public string GetDataForAssessments(string key, string defaultValue = null)
        {
            return DataForAssessments.ContainsKey(key)
                ? DataForAssessments[key]
                : defaultValue;
        }

        public PelvomexSurvey GetOtherSurvey(AssessmentName assessmentName)
        {
            return OtherSurveys.FirstOrDefault(s => s.AssessmentName == assessmentName);
        }

        public void AddOtherSurvey(PelvomexSurvey newSurvey)
        {
            // Keeps at most one sub-survey per assessment name. A replacement is appended at the
            // end, not put in the old position.
            var existingOtherSurvey = OtherSurveys.FirstOrDefault(s => s.AssessmentName == newSurvey.AssessmentName);
            if (existingOtherSurvey != null)
            {
                OtherSurveys.Remove(existingOtherSurvey);
            }

            // Copies into the child overwrite its keys, so the parent's pin and data replace any
            // the child already had.
            for(int i=0; i<DataForAssessments.Count; i++)
            {
                var data = DataForAssessments.ElementAt(i);
                newSurvey.AddDataForAssessments(data.Key, data.Value);
            }

            for(int i=0; i<_otherData.Count; i++)
            {
                var data = _otherData.ElementAt(i);
                newSurvey.AddOtherData(data.Key, data.Value);
            }

            newSurvey.SessionId = SessionId;
            newSurvey.Language = Language;
            newSurvey.SessionLocalDateTime = SessionLocalDateTime;
            OtherSurveys.Add(newSurvey);
        }

        public void ExitFlow()
        {
            // Does nothing when no callback was set.
            OriginalCallback?.Invoke(this);
        }

        public string GetPin()
        {
            // "UNKNOWN" flows into file names and the _PATIENT_ID_ substitution when no pin was
            // stored.
            return DataForAssessments.ContainsKey("pin")
                ? DataForAssessments["pin"]
                : "UNKNOWN";
        }

        public void AddForm(PelvomexForm form, bool canCreateDuplicate = false)
        {
            if (!canCreateDuplicate)
            {
                // Duplicates are judged by the form's Assessment.AssessmentName and need a
                // non-null Assessment. All earlier matches are removed and the new form goes last.
                CompletedForms.RemoveAll(f => f.Assessment.AssessmentName == form.Assessment.AssessmentName);
            }
            CompletedForms.Add(form);
        }

        public Newtonsoft.Json.Linq.JObject GetEmailSubs()
        {
            Newtonsoft.Json.Linq.JObject subs = new Newtonsoft.Json.Linq.JObject();
            // A null DeliveryOption makes the title value null instead of throwing.
            subs.Add("_EMAIL_BODY_TITLE_", DeliveryOption?.EmailBodyTitle);
            subs.Add("_ASSESSMENT_DATE_", DateTimeOffset.Now.LocalDateTime.ToHumanDateTimeString());
            subs.Add("_PATIENT_ID_", GetPin());
            return subs;
        }

        public void SetSelectedForms(List<AssessmentName> lst)
        {
            // Distinct keeps the first occurrence of each name in list order.
            SelectedForms = lst.Distinct().ToList();
        }

        /// <summary>
        /// Starts from the email substitutions, adds the formatted birth date when one parses, then
        /// merges each completed form's substitutions in the order the forms were added.
        /// </summary>
        public virtual Newtonsoft.Json.Linq.JObject GetPdfSubs()
        {
            var subs = GetEmailSubs();
            try
            {
                // A missing birth date falls back to "", which fails to parse, so _DATEOFBIRTH_ is
                // left out.
                if (DateTime.TryParse(GetDataForAssessments("COMMONPATIENTINFO_DOB", ""), out DateTime dob)) {
                    subs.Upsert("_DATEOFBIRTH_", dob.ToHumanDateString());
                }
            }
            catch(Exception ex)
            {
                EventLogger.TrackError(GetType().Name + " GetPdfSubs", ex);
            }
            CompletedForms.ForEach(form =>
            {
                subs.MergeWithoutOverride(form.GetPdfSubs());
            });
            return subs;
        }

        public void SetDeliveryOption(AssessmentName assessmentName, DeliveryType deliveryType, string pin,
                                        string fileNamePrefix, string emailSubject, string emailBodyTitle, string templateName)
        {
            AssessmentName = assessmentName;
            // Strips spaces and hyphens, then uppercases. For example, prefix "soapp-14" with pin
            // "123" gives "SOAPP14_123_" plus the timestamp plus ".pdf". TRAC delivery ends in
            // ".html" instead.
            DeliveryOption = new DeliveryOption(deliveryType)
            {
                FileName = fileNamePrefix.Replace(" ", "").Replace("-", "").ToUpper() + "_" + pin + "_" + DateTimeOffset.Now.ToFileNameString() + (deliveryType == DeliveryType.TRAC ? ".html" : ".pdf"),
                EmailBodyTitle = emailBodyTitle,
                EmailSubject = emailSubject,
                TemplateName = templateName,
            };
        }

        public void SetDeliveryOption(AssessmentName assessmentName, DeliveryType deliveryType, string pin,
                                        string fileNamePrefix, string emailSubject, string emailBodyTitle, string templateName, string fileOrDropboxDestination)
        {
            SetDeliveryOption(assessmentName, deliveryType, pin, fileNamePrefix, emailSubject, emailBodyTitle, templateName);
            // Runs after the overload above has created a new DeliveryOption, so the destination
            // is set on that fresh object.
            DeliveryOption.FileDestination = fileOrDropboxDestination;
        }

        public PelvomexForm GetForm(AssessmentName assessmentName)
        {
            return CompletedForms.FirstOrDefault(f => f.Assessment.AssessmentName == assessmentName);
        }

        public bool HasThisForm(PelvomexForm form)
        {
            // Compares by Assessment.Id rather than by assessment name, unlike AddForm and
            // GetForm.
            return CompletedForms.Any(f => f.Assessment.Id == form.Assessment.Id);
        }

        public Models.Realm.Assessment GetAssessment(AssessmentName assessmentName)
        {
            return GetForm(assessmentName)?.Assessment;
        }

        public int GetAge()
        {
            // The stored birth date is tried first. Next comes the answer in a completed
            // common-patient-info form. When neither parses, the result is 0, so IsOver18 returns
            // false.
            if(DateTime.TryParse(GetDataForAssessments("COMMONPATIENTINFO_DOB", ""), out DateTime dob1))
            {
                return Helpers.ConversionHelpers.CalculateAge(dob1);
            }

            // The null-conditional chain gives null when that form is absent. TryParse(null)
            // returns false, so no exception is thrown.
            if (DateTime.TryParse(GetAssessment(AssessmentName.COMMON_PATIENT_INFO)?.Me("COMMONPATIENTINFO_DOB")
                    .Value, out DateTime dob))
                return Helpers.ConversionHelpers.CalculateAge(dob);
            return 0;
        }

        public bool IsOver18()
        {
            return GetAge() >= 18;
        }
    }

    public class GarradexMentalHealthAndSocialSurvey : GarradexRiskAssessmentSurvey
    {
        public GarradexMentalHealthAndSocialSurvey(GarradexPatientInfo patientInfo) : base(patientInfo)
        {
            AssessmentName = AssessmentName.GARRADEX_MENTALHEALTHANDSOCIAL_FLOW;
            SetSelectedForms(
                new List<AssessmentName>()
                {
                    AssessmentName.PHQ9,
                    AssessmentName.GAD7,
                    AssessmentName.AUDIT,
                    AssessmentName.DAST10,
                    AssessmentName.SOAPP14
                });

            // Delivery type NONE with prefix "GARRADEX" builds the file name from the patient id,
            // and the five selected assessments are stored before it.
            SetDeliveryOption(AssessmentName, DeliveryType.NONE, patientInfo.PatientId,
                "GARRADEX", "Risk Assessment", "Risk Assessment", "SendGrid:GarradexHtml_v9");
        }
    }
}
