/*
 * Reads one Human API blood pressure reading, a timestamp with systolic and diastolic values;
 * absent numbers read as 0.
 */
using Newtonsoft.Json;
using System;

namespace ZalriNor.Services.HumanApi.Models
{
    public class HumanApiBloodPressure : BaseHumanApiModel
    {
        [JsonProperty("timestamp")]
        public DateTimeOffset Timestamp { get; set; }

        [JsonProperty("systolic")]
        public int Systolic { get; set; }

        [JsonProperty("diastolic")]
        public int Diastolic { get; set; }

        public static HumanApiBloodPressure FromJson(string json) => JsonConvert.DeserializeObject<HumanApiBloodPressure>(json);
    }
}
