/*
 * Maps a surgery name and order type id from a JSON array, and FromJson returns the whole list.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace ZalriNor.Services.Athena.AthenaServiceModels
{
    public partial class AthenaSurgery
    {
        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("ordertypeid")]
        public string OrderTypeId { get; set; }

        // Non-Athena properties
        [JsonIgnore]
        public string Date { get; set; }
        /// <summary>
        /// JsonIgnore keeps Date and Note out of both reading and writing, so callers fill them.
        /// </summary>
        [JsonIgnore]
        public string Note { get; set; }
        public static List<AthenaSurgery> FromJson(string json) => JsonConvert.DeserializeObject<List<AthenaSurgery>>(json);
    }
}
