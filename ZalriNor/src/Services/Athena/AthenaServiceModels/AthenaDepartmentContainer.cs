/*
 * Maps the JSON of a department lookup onto a container holding a total count and a list of
 * departments, each with location, time zone, service flags and contact fields. FromJson and
 * ToJson on both classes use Newtonsoft's default settings, so keys are matched by the
 * JsonProperty names and any key not listed is dropped on read. The container parses a whole
 * listing, while AthenaDepartment.FromJson parses one department object.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ZalriNor.Services.Athena.AthenaServiceModels
{
    public class AthenaDepartmentContainer {
        [JsonProperty("totalcount")]
        public int Totalcount { get; set; }

        [JsonProperty("departments")]
        public List<AthenaDepartment> Departments { get; set; }

        /// <summary>
        /// Under default settings, a missing key leaves an int or bool member at 0 or false, while
        /// a JSON null for one of them makes the read throw.
        /// </summary>
        public static AthenaDepartmentContainer FromJson(string json) => JsonConvert.DeserializeObject<AthenaDepartmentContainer>(json);

        public string ToJson() => JsonConvert.SerializeObject(this);
    }

    public class AthenaDepartment
    {
        [JsonProperty("medicationhistoryconsent")]
        public bool Medicationhistoryconsent { get; set; }

        /// <summary>
        /// A missing offset reads as 0, the same as a real zero offset.
        /// </summary>
        [JsonProperty("timezoneoffset")]
        public long Timezoneoffset { get; set; }

        [JsonProperty("ishospitaldepartment")]
        public bool Ishospitaldepartment { get; set; }

        [JsonProperty("providergroupid")]
        public int Providergroupid { get; set; }

        [JsonProperty("state")]
        public string State { get; set; }

        [JsonProperty("portalurl")]
        public string Portalurl { get; set; }

        [JsonProperty("city")]
        public string City { get; set; }

        [JsonProperty("placeofservicefacility")]
        public bool Placeofservicefacility { get; set; }

        [JsonProperty("servicedepartment")]
        public bool Servicedepartment { get; set; }

        /// <summary>
        /// Latitude and longitude stay as the text sent, so they must be parsed before any distance
        /// math.
        /// </summary>
        [JsonProperty("latitude")]
        public string Latitude { get; set; }

        [JsonProperty("fax")]
        public string Fax { get; set; }

        [JsonProperty("providergroupname")]
        public string Providergroupname { get; set; }

        [JsonProperty("doesnotobservedst")]
        public bool Doesnotobservedst { get; set; }

        [JsonProperty("departmentid")]
        public int DepartmentId { get; set; }

        [JsonProperty("address")]
        public string Address { get; set; }

        [JsonProperty("placeofservicetypeid")]
        public int Placeofservicetypeid { get; set; }

        [JsonProperty("longitude")]
        public string Longitude { get; set; }

        [JsonProperty("clinicals")]
        public string Clinicals { get; set; }

        [JsonProperty("timezone")]
        public long Timezone { get; set; }

        [JsonProperty("patientdepartmentname")]
        public string Patientdepartmentname { get; set; }

        [JsonProperty("chartsharinggroupid")]
        public int Chartsharinggroupid { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("placeofservicetypename")]
        public string Placeofservicetypename { get; set; }

        [JsonProperty("phone")]
        public string Phone { get; set; }

        /// <summary>
        /// This zip is a string, as on AthenaClinicalProvider, so leading zeros and zip+4 survive.
        /// </summary>
        [JsonProperty("zip")]
        public string Zip { get; set; }

        [JsonProperty("timezonename")]
        public string Timezonename { get; set; }

        [JsonProperty("communicatorbrandid")]
        public int Communicatorbrandid { get; set; }

        /// <summary>
        /// Expects a single department object; given the container JSON, no keys match and every
        /// member keeps its default.
        /// </summary>
        public static AthenaDepartment FromJson(string json) => JsonConvert.DeserializeObject<AthenaDepartment>(json);

        public string ToJson() => JsonConvert.SerializeObject(this);
    }
}
