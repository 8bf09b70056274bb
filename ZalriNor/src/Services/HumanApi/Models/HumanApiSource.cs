/*
 * Models the list of connected data sources returned as a JSON array, each with sync status,
 * history sync progress and optional organization and resync details. There are two entry points:
 * HumanApiSourceContainer.FromJson wraps the list using default serializer settings, while
 * HumanApiSource.FromJson returns the bare list using the shared HumanApiSourceConverter.Settings,
 * so date strings may be handled differently between them. The nested classes are plain property
 * bags filled by Newtonsoft.Json.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IdentityModel.Tokens.Jwt;
using System.Security.Claims;

#nullable disable

namespace ZalriNor.Services.HumanApi.Models
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;

    public class HumanApiSourceContainer : BaseHumanApiModel
    {
        public List<HumanApiSource> Sources { get; set; }

        public static HumanApiSourceContainer FromJson(string json) => new HumanApiSourceContainer
        {
            Sources = JsonConvert.DeserializeObject<List<HumanApiSource>>(json)
        };
    }

    public class HumanApiSource
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("source")]
        public string Source { get; set; }

        [JsonProperty("supportedDataTypes")]
        public List<string> SupportedDataTypes { get; set; }

        [JsonProperty("sourceName")]
        public string SourceName { get; set; }

        /// <summary>
        /// This DateTimeOffset is not nullable, so a missing connectedSince leaves the default
        /// value and a JSON null fails deserialization.
        /// </summary>
        [JsonProperty("connectedSince")]
        public DateTimeOffset ConnectedSince { get; set; }

        /// <summary>
        /// Nullable, so a source without an expected sync duration deserializes to null instead of
        /// failing.
        /// </summary>
        [JsonProperty("expectedSyncDuration")]
        public double? ExpectedSyncDuration { get; set; }

        [JsonProperty("devices")]
        public List<string> Devices { get; set; }

        /// <summary>
        /// NullValueHandling.Ignore skips a JSON null on read and leaves the property out of ToJson
        /// output when it is null.
        /// </summary>
        [JsonProperty("externalId", NullValueHandling = NullValueHandling.Ignore)]
        public string ExternalId { get; set; }

        [JsonProperty("historySync")]
        public HumanApiSourceHistorySync HistorySync { get; set; }

        [JsonProperty("syncStatus")]
        public HumanApiSourceSyncStatus SyncStatus { get; set; }

        [JsonProperty("organization", NullValueHandling = NullValueHandling.Ignore)]
        public HumanApiSourceOrganization Organization { get; set; }

        [JsonProperty("resync", NullValueHandling = NullValueHandling.Ignore)]
        public HumanApiSourceResync Resync { get; set; }

        /// <summary>
        /// This method is static and returns a list, so it reads the whole array rather than a
        /// single source, while ToJson below writes just one source.
        /// </summary>
        public static List<HumanApiSource> FromJson(string json) => JsonConvert.DeserializeObject<List<HumanApiSource>>(json, HumanApiSourceConverter.Settings);

        public string ToJson() => JsonConvert.SerializeObject(this, HumanApiSourceConverter.Settings);
    }

    public class HumanApiSourceHistorySync
    {
        [JsonProperty("status")]
        public string Status { get; set; }

        [JsonProperty("oldestDate", NullValueHandling = NullValueHandling.Ignore)]
        public DateTimeOffset? OldestDate { get; set; }
    }

    public class HumanApiSourceOrganization
    {
        [JsonProperty("href")]
        public string Href { get; set; }

        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }
    }

    public class HumanApiSourceResync
    {
        [JsonProperty("active")]
        public bool Active { get; set; }
    }

    public class HumanApiSourceSyncStatus
    {
        [JsonProperty("status")]
        public string Status { get; set; }

        [JsonProperty("details", NullValueHandling = NullValueHandling.Ignore)]
        public string Details { get; set; }

        /// <summary>
        /// Both dates are optional: absent or null values leave them null, and ToJson then omits
        /// them.
        /// </summary>
        [JsonProperty("synchedAt", NullValueHandling = NullValueHandling.Ignore)]
        public DateTimeOffset? SynchedAt { get; set; }

        [JsonProperty("newestDate", NullValueHandling = NullValueHandling.Ignore)]
        public DateTimeOffset? NewestDate { get; set; }
    }

    internal static class HumanApiSourceConverter
    {
        /// <summary>
        /// Same settings shape as the other HumanApi models: raw date strings go to
        /// IsoDateTimeConverter, and times without an offset are read as UTC.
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
