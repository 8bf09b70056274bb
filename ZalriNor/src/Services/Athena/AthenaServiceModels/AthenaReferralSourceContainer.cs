/*
 * Holds a referral source list reply, read and written through JsonConvert without passing the
 * shared patient-case settings; each entry has an id, a name and an optional sort position.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace ZalriNor.Services.Athena.AthenaServiceModels
{
    public partial class AthenaReferralSourceContainer
    {
        /// <summary>
        /// Referral source list reply.
        /// </summary>
        [JsonProperty("totalcount")]
        public long TotalCount { get; set; }

        /// <summary>
        /// Left null, not empty, when the key is missing.
        /// </summary>
        [JsonProperty("referralsources")]
        public List<ReferralSource> ReferralSources { get; set; }

        /// <summary>
        /// Expects one JSON object; a top-level array fails.
        /// </summary>
        public static AthenaReferralSourceContainer FromJson(string json) => JsonConvert.DeserializeObject<AthenaReferralSourceContainer>(json);

        public string ToJson() => JsonConvert.SerializeObject(this);
    }

    public partial class ReferralSource
    {
        /// <summary>
        /// Optional sort position, left out of output when null.
        /// </summary>
        [JsonProperty("ordering", NullValueHandling = NullValueHandling.Ignore)]
        public int? Ordering { get; set; }

        /// <summary>
        /// A missing key leaves this at 0.
        /// </summary>
        [JsonProperty("referralsourceid")]
        public int ReferralSourceId { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }
    }
}
