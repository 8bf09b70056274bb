/*
 * A patient record model read from a JSON array with the service's lower-case keys; the birth date
 * and sex stay as raw strings.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ZalriNor.Services.Athena.AthenaServiceModels
{
    public class AthenaPatient
    {
        [JsonProperty("patientid")]
        public int Patientid { get; set; }

        [JsonProperty("departmentid")]
        public int DepartmentId { get; set; }

        [JsonProperty("firstname")]
        public string FirstName { get; set; }

        [JsonProperty("lastname")]
        public string LastName { get; set; }

        [JsonProperty("dob")]
        public string Dob { get; set; }

        [JsonProperty("sex")]
        public string Sex { get; set; }

        /// <summary>
        /// Uses the default Json.NET settings; the JSON must be an array, not a single object.
        /// </summary>
        public static List<AthenaPatient> FromJson(string json) => JsonConvert.DeserializeObject<List<AthenaPatient>>(json);
    }
}
