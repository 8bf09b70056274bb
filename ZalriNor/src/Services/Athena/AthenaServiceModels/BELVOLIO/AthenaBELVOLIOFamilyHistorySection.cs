/*
 * The family history section model, plus the shared serializer settings that its FromJson and
 * ToJson both use. A section read from JSON is therefore written back under the same rules.
 */
using System.Collections.Generic;
using System.Globalization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace ZalriNor.Services.Athena.AthenaServiceModels.BELVOLIO
{
    public class AthenaBELVOLIOFamilyHistorySection : AthenaBELVOLIOSection
    {
        [JsonProperty("fielddata")]
        public AthenaBELVOLIOFamilyHistorySectionFielddata Fielddata { get; set; }

        [JsonProperty("questions")]
        public List<AthenaBELVOLIOFamilyHistorySectionQuestion> Questions { get; set; }

        public static AthenaBELVOLIOFamilyHistorySection FromJson(string json) => JsonConvert.DeserializeObject<AthenaBELVOLIOFamilyHistorySection>(json, AthenaBELVOLIOSectionSettings.Settings);

        public override string ToJson() => JsonConvert.SerializeObject(this, AthenaBELVOLIOSectionSettings.Settings);
    }

    public class AthenaBELVOLIOFamilyHistorySectionFielddata
    {
        [JsonProperty("relation")]
        public AthenaBELVOLIODropdown Relation { get; set; }
    }

    public class AthenaBELVOLIOFamilyHistorySectionQuestion
    {
        [JsonProperty("fields")]
        public List<AthenaBELVOLIOFamilyHistorySectionField> Fields { get; set; } = new List<AthenaBELVOLIOFamilyHistorySectionField>();

        [JsonProperty("portalformquestionid")]
        public string Portalformquestionid { get; set; }

        [JsonProperty("text")]
        public string Text { get; set; }

        /// <summary>
        /// Excluded from JSON, so the checked state lives only in memory and never reaches the
        /// output.
        /// </summary>
        [JsonIgnore]
        public bool IsChecked { get; set; }
    }

    public class AthenaBELVOLIOFamilyHistorySectionField
    {
        [JsonProperty("default")]
        public string Default { get; set; }

        [JsonProperty("relation")]
        public string Relation { get; set; }
    }

    internal static class AthenaBELVOLIOSectionSettings
    {
        /// <summary>
        /// Metadata such as $type gets no special handling, and date-like strings stay strings
        /// while reading. Null properties are left out when writing, and the ISO converter reads
        /// DateTime values without an offset as UTC.
        /// </summary>
        public static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
        {
            MetadataPropertyHandling = MetadataPropertyHandling.Ignore,
            DateParseHandling = DateParseHandling.None,
            NullValueHandling = NullValueHandling.Ignore,
            Converters =
            {
                new IsoDateTimeConverter { DateTimeStyles = DateTimeStyles.AssumeUniversal },
            },
        };
    }
}
