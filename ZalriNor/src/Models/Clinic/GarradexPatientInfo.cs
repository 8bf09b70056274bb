/*
 * Holds a patient's identity, appointment and assessment tasks, plus the JSON-bound task and
 * appointment types and a provider record. Assessment tasks are kept in one list keyed by
 * AssessmentName. UpsertThisTask replaces a task with the same name, and GetPayloadValue reads a
 * numeric value out of a task's string payload. Appointment records supply an Identifier string
 * and a JObject of template placeholders built from the appointment and its physician. Both JSON
 * types set a new Id and the creation time in their constructors, so values missing from incoming
 * JSON keep those defaults.
 */
using ZalriNor.Constants;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using ZalriNor.Models.Other;
using ZalriNor.Models.Realm;
using ZalriNor.Data;
using ZalriNor.Extensions;
using Newtonsoft.Json.Linq;

namespace ZalriNor.Models.Clinic
{
    public class GarradexPatientInfo
    {
        public string UserCredentialId;
        public string PatientId;
        public string FirstName;
        public string LastName;
        public string MiddleInitial;
        public string DOB;
        public Constants.LANG? PreferredLanguage;
        public Provider Provider;
        public PelvomexToken ImpersonationUserToken;
        public List<UserAttribute> UserAttributes;
        public GarradexAppointmentInformation AppointmentInformation;
        public string PipelineId = "D03A4D34-596D-4DBC-8194-A94556AF1742";

        public GarradexSupplementaryInformation SupplementaryInformation = new GarradexSupplementaryInformation();

        public List<GarradexPatientAssessmentTask> AssessmentTaskList = new List<GarradexPatientAssessmentTask>();

        /// <summary>
        /// Matches on AssessmentName and removes only the first match before appending, so a
        /// replaced task moves to the end of the list. If the list already holds two tasks with the
        /// same name, one of them stays.
        /// </summary>
        public void UpsertThisTask(GarradexPatientAssessmentTask task)
        {
            var existingTask = AssessmentTaskList.FirstOrDefault(t => t.AssessmentName == task.AssessmentName);
            if (existingTask != null)
                AssessmentTaskList.Remove(existingTask);
            AssessmentTaskList.Add(task);
        }

        /// <summary>
        /// Returns defaultValue when no task has this name; otherwise the task's own parsing rules
        /// apply.
        /// </summary>
        public double GetPayloadValue(AssessmentName assessmentName, string key, double defaultValue)
        {
            var assessmentTask = AssessmentTaskList.FirstOrDefault(t => t.AssessmentName == assessmentName);
            if (assessmentTask == null) return defaultValue;
            return assessmentTask.GetPayloadValue(key, defaultValue);
        }

        public GarradexPatientAssessmentTask GetAssessmentTask(AssessmentName assessmentName)
        {
            return AssessmentTaskList.FirstOrDefault(t => t.AssessmentName == assessmentName);
        }
    }

    public class GarradexSupplementaryInformation
    {
        public List<Provider> ProviderList = new List<Provider>();
    }

    public class GarradexPatientAssessmentTask
    {
        [JsonProperty("id")]
        public string Id;
        [JsonProperty("appointmentId")]
        public string AppointmentId;
        [JsonProperty("payload")]
        public Dictionary<string, string> Payload;
        [JsonProperty("isCompleted")]
        public bool IsCompleted;
        [JsonProperty("createdDate")]
        public DateTime CreatedDate;
        [JsonProperty("completedDate")]
        public DateTime? CompletedDate;
        [JsonProperty("assessmentName")]
        [JsonConverter(typeof(StringEnumConverter))]
        public AssessmentName AssessmentName;

        /// <summary>
        /// Json.NET runs this constructor before it fills fields from JSON, so an object without
        /// "id" or "createdDate" keeps the generated GUID and the local creation time.
        /// </summary>
        public GarradexPatientAssessmentTask()
        {
            Id = Utils.NewGuid();
            CreatedDate = DateTime.Now;
        }

        /// <summary>
        /// Parses with the invariant culture and allows exponents and thousands separators. For
        /// example, "1,250.5" gives 1250.5 and "abc" gives defaultValue. A key that is not present
        /// also gives defaultValue.
        /// </summary>
        public double GetPayloadValue(string key, double defaultValue)
        {
            double val;
            if (Payload.ContainsKey(key) && double.TryParse(Payload[key], NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out val))
            {
                return val;
            }

            return defaultValue;
        }

        public static List<GarradexPatientAssessmentTask> FromJson(string json) => JsonConvert.DeserializeObject<List<GarradexPatientAssessmentTask>>(json);
    }

	public class GarradexAppointmentInformation
	{
		[JsonProperty("id")]
		public string Id;

		[JsonProperty("appointmentDateTime")]
		public DateTime AppointmentDateTime;

		[JsonProperty("appointmentPhysician")]
		public Provider AppointmentPhysician;

		[JsonProperty("appointmentNote")]
		public string AppointmentNote;

		[JsonProperty("appointmentEmailDestination")]
		public string AppointmentEmailDestination;

		[JsonProperty("appointmentIsTelehealth")]
		public bool AppointmentIsTelehealth;

		[JsonProperty("appointmentInfoSent")]
		public bool AppointmentInfoSent;

		[JsonProperty("createdDate")]
		public DateTime CreatedDate;

		/// <summary>
		/// Joins date, physician Id, email destination and note with '|'. Id and CreatedDate are
		/// left out, so two records with different Ids but the same details give equal identifiers.
		/// AppointmentPhysician must be non-null. The date is formatted with the current culture.
		/// </summary>
		[JsonIgnore]
		public string Identifier {
			get
			{
				return $"{AppointmentDateTime}|{AppointmentPhysician.Id}|{AppointmentEmailDestination}|{AppointmentNote}";
			}
		}

		/// <summary>
		/// AppointmentDateTime starts equal to CreatedDate until it is set or overwritten by
		/// deserialized JSON.
		/// </summary>
		public GarradexAppointmentInformation()
		{
			Id = Utils.NewGuid();
			CreatedDate = DateTime.Now;
            AppointmentDateTime = CreatedDate;
		}

		public static List<GarradexAppointmentInformation> FromJson(string json) => JsonConvert.DeserializeObject<List<GarradexAppointmentInformation>>(json);

		/// <summary>
		/// Maps placeholder tokens to display values, with date and time formatted by the extension
		/// helpers. AppointmentPhysician must be non-null. _HIDELINK_ is added only for
		/// non-telehealth appointments, so telehealth results have no such key.
		/// </summary>
		public JObject GetSubs()
		{
			JObject subs = new JObject();
			subs.Upsert("_APPTPROVIDER_", AppointmentPhysician.FullName);
			subs.Upsert("_APPTDATE_", AppointmentDateTime.ToHumanLongDateString());
			subs.Upsert("_APPTTIME_", AppointmentDateTime.ToHumanTimeString());
			subs.Upsert("_APPTNOTE_", AppointmentNote);
			if (!AppointmentIsTelehealth)
			{
				subs.Upsert("_HIDELINK_", "hidden");
			}
			return subs;
		}



	}

	public class Provider
    {
		public string Id;
        public string FirstName;
        public string LastName;
        public string ProviderType;

        public Provider() { }

        public Provider(string id, string firstName, string lastName)
        {
            Id = id;
            FirstName = firstName;
            LastName = lastName;
        }

		/// <summary>
		/// Lowercases each name before the ToTitleCase extension and joins them as last name,
		/// comma, first name. Both names must be non-null.
		/// </summary>
		public string FullName
        {
            get
            {
				return $"{LastName.ToLower().ToTitleCase()}, {FirstName.ToLower().ToTitleCase()}";
            }
        }
	}
}
