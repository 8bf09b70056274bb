/*
 * Wraps a list of clinical providers with a total count and converts the container to and from
 * JSON using default Newtonsoft settings, so nulls are written out.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ZalriNor.Services.Athena.AthenaServiceModels
{
    public class AthenaClinicalProvidersContainer
    {
        
        [JsonProperty("totalcount")]
        public int TotalCount { get; set; }
        [JsonProperty("clinicalproviders")]
        public List<AthenaClinicalProvider> ClinicalProviders { get; set; }
        public static AthenaClinicalProvidersContainer FromJson(string json) => JsonConvert.DeserializeObject<AthenaClinicalProvidersContainer>(json);
        public string ToJson() => JsonConvert.SerializeObject(this);
    }
}
