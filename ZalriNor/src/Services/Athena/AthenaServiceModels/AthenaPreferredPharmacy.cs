/*
 * Maps one pharmacy record to and from JSON with Json.NET's default settings.
 */
using Newtonsoft.Json;

namespace ZalriNor.Services.Athena.AthenaServiceModels
{
    public class AthenaPreferredPharmacy
    {
        /// <summary>
        /// With NullValueHandling.Ignore, ToJson leaves a null value out of its output. Properties
        /// without it are written as explicit nulls.
        /// </summary>
        [JsonProperty("pharmacytype", NullValueHandling = NullValueHandling.Ignore)]
        public string Pharmacytype { get; set; }

        [JsonProperty("state")]
        public string State { get; set; }

        [JsonProperty("city")]
        public string City { get; set; }

        [JsonProperty("receivertype", NullValueHandling = NullValueHandling.Ignore)]
        public string Receivertype { get; set; }

        /// <summary>
        /// Nullable so that a missing acceptfax reads as null rather than false.
        /// </summary>
        [JsonProperty("acceptfax", NullValueHandling = NullValueHandling.Ignore)]
        public bool? Acceptfax { get; set; }

        /// <summary>
        /// Not nullable: an absent clinicalproviderid leaves 0, and a JSON null here fails
        /// deserialization.
        /// </summary>
        [JsonProperty("clinicalproviderid")]
        public int Clinicalproviderid { get; set; }

        [JsonProperty("zip")]
        public string Zip { get; set; }

        [JsonProperty("phonenumber")]
        public string Phonenumber { get; set; }

        [JsonProperty("clinicalprovidername")]
        public string Clinicalprovidername { get; set; }

        [JsonProperty("address1")]
        public string Address1 { get; set; }

        [JsonProperty("faxnumber")]
        public string Faxnumber { get; set; }

        /// <summary>
        /// Follows the same nullable rule as Acceptfax, and a null is omitted when writing.
        /// </summary>
        [JsonProperty("defaultpharmacy", NullValueHandling = NullValueHandling.Ignore)]
        public bool? Defaultpharmacy { get; set; }
        public static AthenaPreferredPharmacy FromJson(string json) => JsonConvert.DeserializeObject<AthenaPreferredPharmacy>(json);

        public string ToJson() => JsonConvert.SerializeObject(this);
    }
}
