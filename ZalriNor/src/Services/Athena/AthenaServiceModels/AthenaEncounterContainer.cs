/*
 * Maps the JSON of an encounter listing onto a container of encounters plus a total count, each
 * encounter carrying appointment, department, provider, location and status fields. Both classes
 * read and write through Newtonsoft's default settings. Each has its own FromJson, so a single
 * encounter object can be parsed apart from the list.
 */
using System;
using Newtonsoft.Json;

namespace ZalriNor.Services.Athena.AthenaServiceModels
{
    public class AthenaEncounterContainer
    {
        /// <summary>
        /// An array rather than a list: it is null when the key is missing and has a fixed length
        /// once read.
        /// </summary>
        [JsonProperty("encounters")] public AthenaEncounter[] Encounters { get; set; }

        [JsonProperty("totalcount")] public int Totalcount { get; set; }

        public static AthenaEncounterContainer FromJson(string json)
        {
            return JsonConvert.DeserializeObject<AthenaEncounterContainer>(json);
        }

        public string ToJson()
        {
            return JsonConvert.SerializeObject(this);
        }
    }

    public class AthenaEncounter
    {
        [JsonProperty("encountertype")]
        public string Encountertype { get; set; }

        [JsonProperty("patientstatusid")]
        public int Patientstatusid { get; set; }

        [JsonProperty("stage")]
        public string Stage { get; set; }

        [JsonProperty("status")]
        public string Status { get; set; }

        /// <summary>
        /// The only typed date here: the offset in the JSON text is kept in the DateTimeOffset, and
        /// a missing key leaves DateTimeOffset.MinValue.
        /// </summary>
        [JsonProperty("appointmentstartdate")]
        public DateTimeOffset Appointmentstartdate { get; set; }

        [JsonProperty("appointmentid")]
        public int Appointmentid { get; set; }

        [JsonProperty("patientlocationid")]
        public int Patientlocationid { get; set; }

        [JsonProperty("departmentid")]
        public int Departmentid { get; set; }

        [JsonProperty("providerid")]
        public int Providerid { get; set; }

        /// <summary>
        /// Encounter date and last-updated time stay as the raw strings sent, so they need parsing
        /// before any comparison or sorting.
        /// </summary>
        [JsonProperty("encounterdate")]
        public string Encounterdate { get; set; }

        [JsonProperty("encountervisitname")]
        public string Encountervisitname { get; set; }

        [JsonProperty("patientlocation")]
        public string Patientlocation { get; set; }

        [JsonProperty("providerlastname")]
        public string Providerlastname { get; set; }

        [JsonProperty("encounterid")]
        public int Encounterid { get; set; }

        [JsonProperty("lastupdated")]
        public string Lastupdated { get; set; }

        [JsonProperty("providerfirstname")]
        public string Providerfirstname { get; set; }

        [JsonProperty("providerphone")]
        public string Providerphone { get; set; }

        [JsonProperty("patientstatus")]
        public string Patientstatus { get; set; }

        public static AthenaEncounter FromJson(string json)
        {
            return JsonConvert.DeserializeObject<AthenaEncounter>(json);
        }

        public string ToJson()
        {
            return JsonConvert.SerializeObject(this);
        }
    }
}
