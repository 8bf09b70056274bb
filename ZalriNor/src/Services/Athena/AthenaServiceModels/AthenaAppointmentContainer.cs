/*
 * Wraps a list of appointments with the totalcount value. It is deserialized with the same
 * Settings as AthenaAppointment, so the id converters and null skipping apply.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ZalriNor.Services.Athena.AthenaServiceModels
{
    public class AthenaAppointmentContainer
    {
        [JsonProperty("totalcount")]
        public int Totalcount { get; set; }

        [JsonProperty("appointments")]
        public List<AthenaAppointment> Appointments { get; set; }

        public static AthenaAppointmentContainer FromJson(string json) => JsonConvert.DeserializeObject<AthenaAppointmentContainer>(json, AthenaAppointmentConverter.Settings);
    }
}
