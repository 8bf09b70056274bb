/*
 * Wraps a list response of pharmacies with its total count, read and written with default Json.NET
 * settings.
 */
using Newtonsoft.Json;

namespace ZalriNor.Services.Athena.AthenaServiceModels
{
    public class AthenaPreferredPharmacyContainer
    {
        [JsonProperty("totalcount")]
        public int TotalCount { get; set; }

        /// <summary>
        /// Null when the pharmacies key is absent.
        /// </summary>
        [JsonProperty("pharmacies")]
        public AthenaPreferredPharmacy[] Pharmacies { get; set; }

        public static AthenaPreferredPharmacyContainer FromJson(string json) => JsonConvert.DeserializeObject<AthenaPreferredPharmacyContainer>(json);

        public string ToJson() => JsonConvert.SerializeObject(this);
    }
}
