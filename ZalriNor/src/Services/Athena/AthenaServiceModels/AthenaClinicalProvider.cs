using Newtonsoft.Json;

namespace ZalriNor.Services.Athena.AthenaServiceModels
{
    /// <summary>
    /// Clinical provider record as returned by the service. Fields marked NullValueHandling.Ignore
    /// are left out of serialized output when null and keep their current value when the incoming
    /// JSON carries null.
    /// </summary>
    public class AthenaClinicalProvider {
        [JsonProperty("distance")]
        public double Distance { get; set; }

        [JsonProperty("state")]
        public string State { get; set; }

        [JsonProperty("address")]
        public string Address { get; set; }

        [JsonProperty("clinicalproviderid")]
        public int ClinicalProviderId { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        /// <summary>
        /// Kept as text, so a zip with a leading zero keeps it and a zip+4 keeps its hyphen.
        /// </summary>
        [JsonProperty("zip")]
        public string Zip { get; set; }

        [JsonProperty("pharmacytype", NullValueHandling = NullValueHandling.Ignore)]
        public string PharmacyType { get; set; }

        [JsonProperty("ncpdpid", NullValueHandling = NullValueHandling.Ignore)]
        public string NcpdpId { get; set; }

        [JsonProperty("city")]
        public string City { get; set; }

        [JsonProperty("fax")]
        public string Fax { get; set; }

        [JsonProperty("phone")]
        public string Phone { get; set; }

        /// <summary>
        /// Nullable so that a provider without an NPI reads as null instead of zero; a long, since a
        /// ten-digit NPI can exceed the int range.
        /// </summary>
        [JsonProperty("clinicalprovidernpi", NullValueHandling = NullValueHandling.Ignore)]
        public long? ClinicalProviderNpi { get; set; }

        [JsonProperty("firstname", NullValueHandling = NullValueHandling.Ignore)]
        public string FirstName { get; set; }

        [JsonProperty("lastname", NullValueHandling = NullValueHandling.Ignore)]
        public string LastName { get; set; }
    }
}
