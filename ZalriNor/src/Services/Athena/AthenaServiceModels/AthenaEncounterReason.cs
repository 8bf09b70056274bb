/*
 * Maps the JSON of an encounter reason listing onto a container of reasons, each with an id,
 * laterality fields and a name, plus title-cased forms of name and laterality for display. The
 * container reads through the shared Settings in AthenaEncounterReasonContainerConverter rather
 * than the defaults.
 */
using System.Globalization;
using ZalriNor.Extensions;
using Newtonsoft.Json;

namespace ZalriNor.Services.Athena.AthenaServiceModels
{
    public class AthenaEncounterReasonsContainer
    {
        [JsonProperty("encounterreasons")]
        public System.Collections.Generic.List<AthenaEncounterReason> Encounterreasons { get; set; }

        [JsonProperty("totalcount")]
        public int Totalcount { get; set; }

        public static AthenaEncounterReasonsContainer FromJson(string json)
        {
            return JsonConvert.DeserializeObject<AthenaEncounterReasonsContainer>(json,
                AthenaEncounterReasonContainerConverter.Settings);
        }
    }

    public class AthenaEncounterReason
    {
        [JsonProperty("lateralityflag")]
        public string Lateralityflag { get; set; }

        [JsonProperty("laterality")]
        public string Laterality { get; set; }

        [JsonProperty("encounterreasonid")]
        public int EncounterReasonId { get; set; }

        /// <summary>
        /// One backing field serves both the public Name and the private EncounterReasonText, so
        /// either "name" or "encounterreasontext" in the JSON fills Name. If both keys appear, the
        /// later one in the text wins, and serializing writes the same value under both keys.
        /// </summary>
        [JsonIgnore] private string name;

        [JsonProperty("name")]
        public string Name
        {
            get => name;
            set => name = value;
        }
        
        [JsonProperty("encounterreasontext")]
        private string EncounterReasonText
        {
            get => name;
            set => name = value;
        }

        /// <summary>
        /// Both display forms call ToTitleCase on the raw value at each read, so they follow any
        /// later change to Name or Laterality.
        /// </summary>
        public string DisplayName => Name.ToTitleCase();
        public string DisplayLaterality => Laterality.ToTitleCase();

    }

    /**
     * Draveria unfortunately has 2 name fields for this document. 
     */
    static class AthenaEncounterReasonContainerConverter
    {
        /// <summary>
        /// DateParseHandling.None keeps date-like strings as strings while reading, and the
        /// IsoDateTimeConverter with AssumeUniversal treats an offset-free timestamp as UTC when a
        /// DateTime member is read.
        /// </summary>
        public static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
        {
            MetadataPropertyHandling = MetadataPropertyHandling.Ignore,
            DateParseHandling = DateParseHandling.None,
            Converters =
            {
                new Newtonsoft.Json.Converters.IsoDateTimeConverter {DateTimeStyles = DateTimeStyles.AssumeUniversal}
            },
        };
    }
}
