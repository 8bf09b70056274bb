/*
 * Wraps Human API activity responses: segment lists stay as raw JObjects, while daily summaries
 * are read into typed records whose source data carries optional heart rate figures. Both FromJson
 * methods expect a top-level JSON array and leave the inherited Error unset.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;

namespace ZalriNor.Services.HumanApi.Models
{
    public class HumanApiActivitySegmentContainer : BaseHumanApiModel
    {
        public List<JObject> Segments { get; set; }

        public static HumanApiActivitySegmentContainer FromJson(string json) => new HumanApiActivitySegmentContainer
        {
            Segments = JsonConvert.DeserializeObject<List<JObject>>(json)
        };
    }

    public class HumanApiActivitySummaryContainer : BaseHumanApiModel
    {
        public List<HumanApiActivitySummary> Summaries { get; set; }

        /// <summary>
        /// A JSON null body gives a container whose Summaries is null, not an empty list.
        /// </summary>
        public static HumanApiActivitySummaryContainer FromJson(string json) => new HumanApiActivitySummaryContainer
        {
            Summaries = JsonConvert.DeserializeObject<List<HumanApiActivitySummary>>(json)
        };
    }

    public class HumanApiActivitySummary
    {
        [JsonProperty("date")]
        public DateTimeOffset Date { get; set; }

        [JsonProperty("sourceData")]
        public HumanApiActivitySummarySourceData SourceData { get; set; }
    }

    public class HumanApiActivitySummarySourceData
    {
        /// <summary>
        /// Nullable, so a missing or null rate stays null instead of reading as 0 beats per minute.
        /// </summary>
        [JsonProperty("minHeartRateInBeatsPerMinute")]
        public double? MinHeartRateInBeatsPerMinute { get; set; }

        [JsonProperty("maxHeartRateInBeatsPerMinute")]
        public double? MaxHeartRateInBeatsPerMinute { get; set; }

        [JsonProperty("averageHeartRateInBeatsPerMinute")]
        public double? AverageHeartRateInBeatsPerMinute { get; set; }
    }
}
