/*
 * Describes one heart-rate summary record as exchanged in JSON, with its source details and a list
 * of per-zone entries. FromJson and ToJson both use the shared Settings in
 * HumanApiHeartRateSummaryConverter, so reading and writing treat dates the same way.
 */
namespace ZalriNor.Services.HumanApi.Models
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;

    public class HumanApiHeartRateSummary
    {
        [JsonProperty("createdAt")]
        public DateTimeOffset CreatedAt { get; set; }

        [JsonProperty("date")]
        public DateTimeOffset Date { get; set; }

        [JsonProperty("humanId")]
        public string HumanId { get; set; }

        [JsonProperty("id")]
        public string Id { get; set; }

        /// <summary>
        /// Because an int cannot hold null, this stays 0 when restingHR is missing, and a JSON null
        /// here makes deserialization fail.
        /// </summary>
        [JsonProperty("restingHR")]
        public int RestingHr { get; set; }

        [JsonProperty("source")]
        public string Source { get; set; }

        [JsonProperty("sourceData")]
        public HumanApiHeartRateSummarySourceData SourceData { get; set; }

        [JsonProperty("updatedAt")]
        public DateTimeOffset UpdatedAt { get; set; }

        [JsonProperty("userId")]
        public string UserId { get; set; }

        /// <summary>
        /// Each zone carries its own min and max bounds, duration and calories, and the list stays
        /// null when the JSON has no zones property.
        /// </summary>
        [JsonProperty("zones")]
        public List<HumanApiHeartRateZone> Zones { get; set; }

        public static HumanApiHeartRateSummary FromJson(string json) => JsonConvert.DeserializeObject<HumanApiHeartRateSummary>(json, HumanApiHeartRateSummaryConverter.Settings);

        public string ToJson() => JsonConvert.SerializeObject(this, HumanApiHeartRateSummaryConverter.Settings);
    }

	public class HumanApiHeartRateSummarySourceData
	{
		[JsonProperty("originalSource")]
		public string OriginalSource { get; set; }

		[JsonProperty("sampleType")]
		public string SampleType { get; set; }
	}

    public class HumanApiHeartRateZone
    {
        [JsonProperty("caloriesBurned")]
        public double CaloriesBurned { get; set; }

        [JsonProperty("duration")]
        public int Duration { get; set; }

        [JsonProperty("max")]
        public int Max { get; set; }

        [JsonProperty("min")]
        public int Min { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }
    }

    internal static class HumanApiHeartRateSummaryConverter
	{
		/// <summary>
		/// DateParseHandling.None keeps date strings raw in the reader so that IsoDateTimeConverter
		/// parses them, and AssumeUniversal reads a timestamp without an offset as UTC rather than
		/// local time. MetadataPropertyHandling.Ignore stops properties such as $type or $ref from
		/// getting special meaning.
		/// </summary>
		public static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
		{
			MetadataPropertyHandling = MetadataPropertyHandling.Ignore,
			DateParseHandling = DateParseHandling.None,
			Converters =
			{
				new IsoDateTimeConverter { DateTimeStyles = DateTimeStyles.AssumeUniversal }
			},
		};
	}
}
