using System;
using System.Collections.Generic;
using System.Linq;
using ZalriNor.Constants;
using static ZalriNor.Data.Utils;
using ZalriNor.Extensions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Realms;
using Xamarin.Essentials;
using Xamarin.Forms.Internals;

namespace ZalriNor.Models.Realm
{
    /// <summary>
    /// Realm-persisted assessment; only members marked JsonProperty are serialized.
    /// </summary>
    [Realms.Preserve(AllMembers = true)]
    [JsonObject(MemberSerialization.OptIn)]
    public class Assessment : RealmObject
    {
        [PrimaryKey]
        [Required]
        [JsonProperty]
        [MapTo("id")] public string Id { get; set; }
        [JsonProperty]
        [MapTo("dateTime")] public DateTimeOffset DateTime { get; set; }
        [JsonProperty]
        [MapTo("status")] public int Status { get; set; }
        /// <summary>
        /// Realm-managed lists with getters only: they are filled by Add, never by reassignment.
        /// </summary>
        [JsonProperty] public IList<Measurement> Measurements { get; }
        [JsonProperty] public IList<UserAttribute> Attributes { get; }

        /// <summary>
        /// "NA" when the session_id attribute is absent.
        /// </summary>
        public string SessionId => AtVa("session_id", "NA");

        public AssessmentName AssessmentName
        {
            get
            {
                try
                {
                    // An empty or unknown name makes Enum.Parse throw, which is logged and maps to
                    // IGNORE.
                    return (AssessmentName)Enum.Parse(typeof(AssessmentName), AtVa("assessmentName", ""));

                }
                catch (System.Exception e)
                {
                    EventLogger.TrackError(GetType().Name + " GetAssessmentName", e);
                    return AssessmentName.IGNORE;
                }
            }
        }

        /// <summary>
        /// Prefers the session's own local time attribute and falls back to this assessment's
        /// DateTime shown in local time.
        /// </summary>
        public string SessionLocalShortDateTime =>
            System.DateTime.TryParse(AtVa("session_local_datetime", ""), out var dt)
                ? dt.ToHumanDateString()
                : DateTime.ToLocalTime().ToHumanDateString();

        #region Constructors

        [Realms.Preserve]
        public Assessment()
        {
            Id = NewGuid();
            Status = (int)MeasurementStatus.NEW;
            DateTime = DateTimeOffset.Now;
        }

        /// <summary>
        /// Copies the id, so the copy carries the same primary key as the source. Attributes come
        /// first, then measurements, and the startDate copied from the source is overwritten with
        /// now.
        /// </summary>
        public Assessment(Assessment a)
        {
            Id = a.Id;
            Status = a.Status;
            DateTime = a.DateTime;
            
            a.Attributes.ForEach(ua => SA(ua.Name, ua.Value));
            // Goes through the upsert, so measurements sharing a name collapse into one, and the
            // last one wins.
            a.Measurements.ForEach(m => UpsertMeasurement(m.DateTime, m.Name, m.Value, m.Id));
            SA("startDate", DateTimeOffset.Now.ToServiceString());
        }

        #endregion

        public Assessment SetAttributes(AssessmentName assessmentName)
        {
            SA("application_version", AppInfo.VersionString);
            SA("startDate", System.DateTime.Now.ToServiceString());
            SA("assessmentName", assessmentName.ToString());
            // Records local time at creation, formatted as an attribute string.
            SA("localDateTime", DateTime.LocalDateTime.ToAssessmentAttributeString());

            return this;
        }

        public int GetSubsVersion()
        {
            var subsVersionAttribute = GetAttribute("subsVersion");
            // Defaults to 1 when absent; a non-numeric value throws from int.Parse.
            return subsVersionAttribute != null ? int.Parse(subsVersionAttribute.Value) : 1;
        }

        public void UserIsDone()
        {
            var started = GetAttribute("startDate");
            if (started != null)
            {
                // Seconds from DateTime to now, rounded with no decimals; for example, 90500 ms
                // gives "91". startDate acts only as a gate, not as the start point.
                SA("timeSpent", ((DateTimeOffset.Now - DateTime).TotalMilliseconds / 1000).ToString("F0"));
            }
        }

        #region Measurements

        public Assessment UM(DateTimeOffset date, string name, string val)
        {
            UpsertMeasurement(date, name, val, null);
            return this;
        }

        public Assessment UM(string name, string val)
        {
            UpsertMeasurement(DateTimeOffset.Now, name, val, null);
            return this;
        }

        public Assessment UM(string name, double val)
        {
            // Uses the current culture's number format.
            UpsertMeasurement(DateTimeOffset.Now, name, val.ToString(), null);
            return this;
        }

        /// <summary>
        /// Replaces the whole object, so the passed instance's Id and DateTime win; the updating
        /// overloads instead keep the existing measurement's Id.
        /// </summary>
        public void UM(Measurement measurement)
        {
            var m = Me(measurement.Name);
            if (m != null)
            {
                Measurements.Remove(m);
            }

            Measurements.Add(measurement);
        }

        public void UpsertMeasurement(DateTimeOffset date, string name, string val, string id)
        {
            var m = Me(name);
            // already exists, update
            if (m != null)
            {
                // Updates in place, keeping the existing Id; the id argument is used only when a
                // new measurement is created.
                m.DateTime = date;
                m.Value = val;
                return;
            }

            // newly added
            var measurement = new Measurement(name, val, date);
            if (id != null) measurement.Id = id;
            Measurements.Add(measurement);
        }
        
        /// <summary>
        /// Gets at measurement.
        /// Named Me to avoid conflicts with reserved Realm properties that are mapped to long LIKE_THIS_ONE
        /// </summary>
        /// <param name="name">Name of Measurement.</param>
        public Measurement Me(string name)
        {
            // First match by exact, case-sensitive name; throws if any stored name is null.
            return Measurements.FirstOrDefault(x => x.Name.Equals(name));
        }

        /// <summary>
        /// Gets value of Measurement or default value specified by user
        /// Named Me to avoid conflicts with reserved Realm properties that are mapped to long LIKE_THIS_ONE
        /// </summary>
        public string MeVa(string name, string defaultValue = null)
        {
            var measurement = Me(name);
            return measurement == null ? defaultValue : measurement.Value;
        }

        /// <summary>
        /// Gets Measurement as Double
        /// Named Me to avoid conflicts with reserved Realm properties that are mapped to long LIKE_THIS_ONE
        /// </summary>
        public double MeVaDo(string name)
        {
            var measurement = Me(name);
            if (measurement != null)
            {
                // Throws on non-numeric values, unlike the overload that takes a default.
                return double.Parse(measurement.Value);
            }
            
            throw new System.Exception("Measurement Not Found");
        }
        
        /// <summary>
        /// Gets Measurement as Int
        /// Named Me to avoid conflicts with reserved Realm properties that are mapped to long LIKE_THIS_ONE
        /// </summary>
        public int MeVaInt(string name)
        {
            var measurement = Me(name);
            if (measurement != null)
            {
                return int.Parse(measurement.Value);
            }

            throw new System.Exception("Measurement Not Found");
        }

        /// <summary>
        /// Gets Measurement as Double with default.
        /// Named Me to avoid conflicts with reserved Realm properties that are mapped to long LIKE_THIS_ONE
        /// </summary>
        public double MeVaDo(string name, double defaultValue)
        {
            var measurement = Me(name);
            if (measurement != null)
            {
                // A parse failure returns the default instead of throwing.
                try
                {
                    return double.Parse(measurement.Value);
                }
                catch
                {
                    return defaultValue;
                }
            }

            return defaultValue;
        }
        
        /// <summary>
        /// Gets Measurement as Int with default.
        /// Named Me to avoid conflicts with reserved Realm properties that are mapped to long LIKE_THIS_ONE
        /// </summary>
        public int MeVaInt(string name, int defaultValue)
        {
            var measurement = Me(name);
            if (measurement != null)
            {
                try
                {
                    return int.Parse(measurement.Value);
                }
                catch
                {
                    return defaultValue;
                }
            }

            return defaultValue;
        }
        #endregion
        
        #region Send

        public JObject GetAsJsonObject()
        {
            var measurementJsonArray = new JArray();
            foreach (var m in Measurements)
            {
                measurementJsonArray.Add(m.GetAsJsonObject());
            }

            var attributesJsonObject = new JObject();
            foreach (var a in Attributes)
            {
                // JObject.Add throws on a duplicate name, but SA keeps names unique.
                attributesJsonObject.Add(new JProperty(a.Name, a.Value));
            }

            // Status is not sent, and attributes go out as a name-to-value object rather than the
            // name/value array that CreateFromJson reads.
            var assessmentJsonObject = new JObject
            {
                new JProperty("id", Id),
                new JProperty("dateTime", DateTime.ToServiceString()),
                new JProperty("measurements", measurementJsonArray),
                new JProperty("attributes", attributesJsonObject)
            };

            return assessmentJsonObject;
        }
        #endregion

        #region Remove

        public Measurement RemoveMeasurementByName(string name)
        {
            var measurement = Me(name);
            if (measurement != null)
            {
                Measurements.Remove(measurement);
                return measurement;
            }

            return null;
        }

        #endregion

        #region Attributes

        /// <summary>
        /// Sets Attribute.  This method exists to shorten the name when you use it so your code is more readable
        /// Is null safe will remove attribute if value is null
        /// </summary>
        public Assessment SA(string name, string value)
        {
            var attribute = GetAttribute(name);

            if (attribute != null)
            {
                // Passing null removes an existing attribute; passing null for a missing one only
                // logs it.
                if (value == null) //if attribute is already there, and null is passed, remove the attribute
                {
                    Attributes.Remove(attribute);
                }
                else
                {
                    attribute.Value = value;
                }
            }
            else
            {
                if (value == null) EventLogger.LogEvent("Assessment SA attribute value cannot be null. Name: " + name);
                else Attributes.Add(new UserAttribute(name, value));
            }

            return this;
        }

        /// <summary>
        /// Gets Attribute.
        /// </summary>
        public UserAttribute GetAttribute(string name)
        {
            return Attributes.FirstOrDefault(a => a.Name.Equals(name));
        }

        /// <summary>
        /// Gets attribute
        /// Named At to avoid conflicts with reserved Realm properties that are mapped to long LIKE_THIS_ONE
        /// </summary>
        public UserAttribute At(string name)
        {
            return GetAttribute(name);
        }

        /// <summary>
        /// Gets value of Attribute or default value specified by user
        /// Named At to avoid conflicts with reserved Realm properties that are mapped to long LIKE_THIS_ONE
        /// </summary>
        public string AtVa(string name, string defaultValue)
        {
            var attribute = GetAttribute(name);
            return attribute != null ? attribute.Value : defaultValue;
        }

        /// <summary>
        /// This should ALWAYS return an actual pin. It checks both the attributes and measurements.
        /// DO NOT SEARCH FOR PIN ANYWHERE ELSE. It should ALWAYS return something, including the default "N/A".
        /// </summary>
        public string GetPIN()
        {
            // Attribute is checked before measurement, so an attribute value wins when both exist.
            var pinFromAttr = GetAttribute("pin");
            if (pinFromAttr != null)
            {
                return pinFromAttr.Value;
            }

            var pinFromMeasurement = Me("pin");
            if (pinFromMeasurement != null)
            {
                return pinFromMeasurement.Value;
            }

            return "N/A";
        }

        /// <summary>
        /// Gets value of Attribute or default value specified by user
        /// Named At to avoid conflicts with reserved Realm properties that are mapped to long LIKE_THIS_ONE
        /// </summary>
        public double AtVaDo(string name, double defaultValue)
        {
            var attribute = GetAttribute(name);
            if (attribute != null)
            {
                try
                {
                    return double.Parse(attribute.Value);
                }
                catch
                {
                    return defaultValue;
                }
            }

            return defaultValue;
        }

        /// <summary>
        /// Removes Attribute and returns it, or null if it was not found
        /// </summary>
        public UserAttribute RemoveAttribute(string name)
        {
            var attribute = GetAttribute(name);
            if (attribute != null)
            {
                Attributes.Remove(attribute);
                return attribute;
            }

            return null;
        }

        #endregion

        public LANG GetLanguage()
        {
            try
            {
                // A missing attribute defaults to EN, and an unknown value also falls back to EN.
                return (LANG)Enum.Parse(typeof(LANG), AtVa("assessmentLanguage", "EN"));
            }
            catch
            {
                return LANG.EN;
            }
        }

        public static List<Assessment> FromJson(string json)
        {
            // Newest first; any malformed element throws for the whole array.
            return JsonConvert.DeserializeObject<JArray>(json)
                .Select(CreateFromJson)
                .OrderByDescending(a => a.DateTime).ToList();
        }

        public static Assessment CreateFromJson(JToken json)
        {
            // Server records get status NONE rather than NEW, which marks them apart from ones
            // made on the device.
            var assessment = new Assessment
            {
                Id = json["id"].ToString(),
                DateTime = json["dateTime"].ToString().ToDateTimeOffsetFromServer(),
                Status = (int)MeasurementStatus.NONE
            };
            foreach (var j in (JArray)json["measurements"])
            {
                assessment.Measurements.Add(new Measurement(j));
            }

            foreach (var j in (JArray)json["attributes"])
            {
                // Attributes arrive as an array of name/value objects; going through SA means a
                // repeated name keeps its last value.
                assessment.SA(j["name"].ToString(), j["value"].ToString());
            }
            return assessment;
        }
    }
}
