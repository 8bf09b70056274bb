/*
 * Reads a JSON array of timestamped heart rate values into a container.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace ZalriNor.Services.HumanApi.Models
{
    public class HumanApiHeartRateReadingContainer : BaseHumanApiModel
    {
        /// <summary>
        /// The empty default holds only for containers built directly; FromJson replaces it with
        /// whatever the array deserializes to, which is null for a JSON null body.
        /// </summary>
        public List<HumanApiHeartRateReading> Readings { get; set; } = new List<HumanApiHeartRateReading>();

        public static HumanApiHeartRateReadingContainer FromJson(string json) => new HumanApiHeartRateReadingContainer
        {
            Readings = JsonConvert.DeserializeObject<List<HumanApiHeartRateReading>>(json)
        };
    }

    public class HumanApiHeartRateReading
    {
        [JsonProperty("timestamp")]
        public DateTimeOffset Timestamp { get; set; }

        [JsonProperty("value")]
        public double Value { get; set; }
    }
}
