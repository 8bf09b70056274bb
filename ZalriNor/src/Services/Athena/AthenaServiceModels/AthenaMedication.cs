/*
 * JSON models for medication records, their events and their stop reasons, using the service's
 * lower-case keys. Dates stay as raw strings, and each static parse method uses the default
 * Json.NET settings.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace ZalriNor.Services.Athena.AthenaServiceModels
{
    public class AthenaMedication
    {
        [JsonProperty("medication")]
        public string Medication { get; set; }

        [JsonProperty("medicationid")]
        public int MedicationId { get; set; }

        [JsonProperty("medicationentryid")]
        public string MedicationEntryId { get; set; }

        [JsonProperty("startdate")]
        public string StartDate { get; set; }

        [JsonProperty("stopdate")]
        public string StopDate { get; set; }

        [JsonProperty("stopreason")]
        public string StopReason { get; set; }

        [JsonProperty("patientnote")]
        public string PatientNote { get; set; }

        [JsonProperty("unstructuredsig")]
        public string UnstructuredSig { get; set; }

        [JsonProperty("isstructuredsig")]
        public bool IsStructuredSig { get; set; }

        [JsonProperty("events")]
        public List<AthenaMedicationEvent> Events { get; set; } = new List<AthenaMedicationEvent>();

        /// <summary>
        /// Expects a top-level JSON array of medication objects.
        /// </summary>
        public static List<AthenaMedication> MedicationListFromJson(string json) => JsonConvert.DeserializeObject<List<AthenaMedication>>(json);
    }

    public class AthenaMedicationEvent
    {
        [JsonProperty("type")]
        public string Type { get; set; }

        [JsonProperty("eventdate")]
        public string EventDate { get; set; }
    }

    public class AthenaMedicationsPatientContainer
    {
        [JsonProperty("medications")]
        public List<List<AthenaMedication>> Medications { get; set; }

        public static AthenaMedicationsPatientContainer FromJson(string json) => JsonConvert.DeserializeObject<AthenaMedicationsPatientContainer>(json);

        /// <summary>
        /// Flattens the groups in order, e.g. [[a, b], [c]] becomes [a, b, c]. A null Medications
        /// makes SelectMany throw ArgumentNullException.
        /// </summary>
        public List<AthenaMedication> GetAllMedications() => Medications.SelectMany(m => m).ToList();
    }

    public class AthenaMedicationStopReason
    {
        [JsonProperty("stopreason")]
        public string StopReason { get; set; }

        /// <summary>
        /// Expects a top-level array of objects, each holding one stopreason.
        /// </summary>
        public static List<AthenaMedicationStopReason> FromJson(string json) => JsonConvert.DeserializeObject<List<AthenaMedicationStopReason>>(json);
    }
}
