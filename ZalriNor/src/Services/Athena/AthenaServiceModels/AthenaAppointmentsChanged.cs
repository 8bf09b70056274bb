/*
 * Maps a list of changed appointments and its total count from Athena JSON, and back. Both classes
 * use plain JsonConvert with default settings, not the appointment Settings. Ids are therefore
 * typed directly as int, urgent as bool and duration as int, and ToJson writes null strings out as
 * null.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ZalriNor.Services.Athena.AthenaServiceModels
{
    public class AthenaAppointmentsChangedContainer
    {
        [JsonProperty("totalcount")]
        public int Totalcount { get; set; }

        [JsonProperty("appointments")]
        public List<AthenaAppointmentChanged> Appointments { get; set; }

        public string ToJson() => JsonConvert.SerializeObject(this);
        /// <summary>
        /// Parses the whole container; if the appointments key is absent, Appointments stays null.
        /// </summary>
        public static AthenaAppointmentsChangedContainer FromString(string json) => JsonConvert.DeserializeObject<AthenaAppointmentsChangedContainer>(json);
    }

    public class AthenaAppointmentChanged
    {
        [JsonProperty("date")]
        public string Date { get; set; }

        /// <summary>
        /// With default settings, a JSON null for this or any other int or bool property makes
        /// deserialization throw, because these types are not nullable.
        /// </summary>
        [JsonProperty("appointmentid")]
        public int Appointmentid { get; set; }

        /// <summary>
        /// An int here, while AthenaAppointment keeps the same key as a string.
        /// </summary>
        [JsonProperty("patientlocationid")]
        public int Patientlocationid { get; set; }

        [JsonProperty("starttime")]
        public string Starttime { get; set; }

        [JsonProperty("departmentid")]
        public int Departmentid { get; set; }

        [JsonProperty("appointmentstatus")]
        public string Appointmentstatus { get; set; }

        [JsonProperty("scheduledby")]
        public string Scheduledby { get; set; }

        [JsonProperty("patientid")]
        public int Patientid { get; set; }

        /// <summary>
        /// A bool here but a string in AthenaAppointment. Duration differs the same way: an int
        /// here, a string there.
        /// </summary>
        [JsonProperty("urgent")]
        public bool Urgent { get; set; }

        [JsonProperty("duration")]
        public int Duration { get; set; }

        [JsonProperty("encounterid")]
        public int Encounterid { get; set; }

        [JsonProperty("startcheckin")]
        public string Startcheckin { get; set; }

        [JsonProperty("templateappointmenttypeid")]
        public int Templateappointmenttypeid { get; set; }

        /// <summary>
        /// Time values such as this one, lastmodified and scheduleddatetime stay strings; no date
        /// rules are set here beyond Newtonsoft's defaults.
        /// </summary>
        [JsonProperty("checkindatetime")]
        public string Checkindatetime { get; set; }

        [JsonProperty("hl7providerid")]
        public int Hl7Providerid { get; set; }

        [JsonProperty("lastmodifiedby")]
        public string Lastmodifiedby { get; set; }

        [JsonProperty("renderingproviderid")]
        public int Renderingproviderid { get; set; }

        [JsonProperty("appointmenttypeid")]
        public int Appointmenttypeid { get; set; }

        [JsonProperty("lastmodified")]
        public string Lastmodified { get; set; }

        [JsonProperty("appointmenttype")]
        public string Appointmenttype { get; set; }

        [JsonProperty("encounterstatus")]
        public string Encounterstatus { get; set; }

        [JsonProperty("providerid")]
        public int Providerid { get; set; }

        [JsonProperty("stopcheckin")]
        public string Stopcheckin { get; set; }

        [JsonProperty("chargeentrynotrequired")]
        public bool Chargeentrynotrequired { get; set; }

        [JsonProperty("scheduleddatetime")]
        public string Scheduleddatetime { get; set; }

        [JsonProperty("coordinatorenterprise")]
        public bool Coordinatorenterprise { get; set; }

        [JsonProperty("templateappointmentid")]
        public int Templateappointmentid { get; set; }

        [JsonProperty("patientappointmenttypename")]
        public string Patientappointmenttypename { get; set; }

        /// <summary>
        /// Serializes only this item with default settings, so unset strings appear as null and
        /// unset ints as 0.
        /// </summary>
        public string ToJson() => JsonConvert.SerializeObject(this);
        public static AthenaAppointmentChanged FromJson(string json) => JsonConvert.DeserializeObject<AthenaAppointmentChanged>(json);
    }
}
