/*
 * Maps one entry of a facility search result: name, address, contact numbers, distance and
 * pharmacy identifiers. FromJson expects the top-level JSON to be an array and returns the whole
 * list, while ToJson writes this single facility as one object.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ZalriNor.Services.Athena.AthenaServiceModels
{
    public class AthenaFacility {
        /// <summary>
        /// Distance is text here, unlike the numeric distance on AthenaClinicalProvider, so it must
        /// be parsed before sorting or comparing.
        /// </summary>
        [JsonProperty("distance")]
        public string Distance { get; set; }

        [JsonProperty("state")]
        public string State { get; set; }

        [JsonProperty("address")]
        public string Address { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        /// <summary>
        /// A double ID drops leading zeros and can print as, say, 1E+05 when converted back to text.
        /// </summary>
        [JsonProperty("facilityid")]
        public double FacilityId { get; set; }

        [JsonProperty("faxnumber")]
        public string FaxNumber { get; set; }

        [JsonProperty("city")]
        public string City { get; set; }

        [JsonProperty("zipcode")]
        public string ZipCode { get; set; }

        [JsonProperty("phonenumber")]
        public string PhoneNumber { get; set; }

        /// <summary>
        /// When these are null, ToJson leaves their keys out, and a JSON null leaves them null on
        /// read.
        /// </summary>
        [JsonProperty("pharmacytype", NullValueHandling = NullValueHandling.Ignore)]
        public string PharmacyType { get; set; }

        [JsonProperty("ncpdpid", NullValueHandling = NullValueHandling.Ignore)]
        public string NcpdpId { get; set; }

        public static List<AthenaFacility> FromJson(string json) => JsonConvert.DeserializeObject<List<AthenaFacility>>(json);

        public string ToJson() => JsonConvert.SerializeObject(this);
    }
}
