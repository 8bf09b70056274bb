/*
 * Maps the JSON of a vaccination section to objects using Newtonsoft.Json. The section holds field
 * metadata, with input types for "default" and "administered", and a list of questions. Each
 * question has an id, text, a cvx value and its own field values. FromJson and ToJson both use one
 * shared settings object, so reading and writing handle dates the same way.
 */
using System.Collections.Generic;
using System.Globalization;
using ZalriNor.Models.Realm;
using Newtonsoft.Json;

namespace ZalriNor.Services.Athena.AthenaServiceModels.BELVOLIO
{
    public class AthenaBELVOLIOVaccinationSection : AthenaBELVOLIOSection
    {
        [JsonProperty("fielddata")]
        public AthenaBELVOLIOVaccinationSectionFielddata Fielddata { get; set; }

        [JsonProperty("questions")]
        public List<AthenaBELVOLIOVaccinationSectionQuestion> Questions { get; set; }

        /// <summary>
        /// Returns null for a JSON "null" literal; input that is not valid JSON makes
        /// DeserializeObject throw.
        /// </summary>
        public static AthenaBELVOLIOVaccinationSection FromJson(string json) => JsonConvert.DeserializeObject<AthenaBELVOLIOVaccinationSection>(json, AthenaBELVOLIOVaccinationSectionConverter.Settings);

        public override string ToJson() => JsonConvert.SerializeObject(this, AthenaBELVOLIOVaccinationSectionConverter.Settings);
    }

    public class AthenaBELVOLIOVaccinationSectionFielddata
    {
        [JsonProperty("default")]
        public AthenaBELVOLIOVaccinationSectionDefault Default { get; set; }

        [JsonProperty("administered")]
        public AthenaBELVOLIOVaccinationSectionAdministered Administered { get; set; }
    }

    public class AthenaBELVOLIOVaccinationSectionAdministered
    {
        /// <summary>
        /// Read as an int, so a JSON value that cannot be converted to an int fails
        /// deserialization.
        /// </summary>
        [JsonProperty("required")]
        public int AdministeredRequired { get; set; }

        [JsonProperty("inputtype")]
        public string Inputtype { get; set; }

        [JsonProperty("list")]
        public int List { get; set; }
    }

    public class AthenaBELVOLIOVaccinationSectionDefault
    {
        [JsonProperty("inputtype")]
        public string Inputtype { get; set; }
    }

    public class AthenaBELVOLIOVaccinationSectionQuestion
    {
        [JsonProperty("fields")]
        public AthenaBELVOLIOVaccinationSectionFields Fields { get; set; }

        [JsonProperty("portalformquestionid")]
        public string Portalformquestionid { get; set; }

        [JsonProperty("text")]
        public string Text { get; set; }

        [JsonProperty("cvx")]
        public string Cvx { get; set; }
    }

    public class AthenaBELVOLIOVaccinationSectionFields
    {
        [JsonProperty("default")]
        public string Default { get; set; }

        /// <summary>
        /// In a question, "administered" is an array of strings, unlike the object of the same name
        /// under fielddata.
        /// </summary>
        [JsonProperty("administered")]
        public List<string> Administered { get; set; }
    }

    internal static class AthenaBELVOLIOVaccinationSectionConverter
    {
        /// <summary>
        /// DateParseHandling.None keeps date-like strings as strings while reading.
        /// MetadataPropertyHandling.Ignore treats properties such as "$type" as ordinary data, not
        /// serializer instructions. The ISO converter with AssumeUniversal reads dates without an
        /// offset as UTC.
        /// </summary>
        public static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
        {
            MetadataPropertyHandling = MetadataPropertyHandling.Ignore,
            DateParseHandling = DateParseHandling.None,
            Converters =
            {
                new Newtonsoft.Json.Converters.IsoDateTimeConverter { DateTimeStyles = DateTimeStyles.AssumeUniversal }
            },
        };
    }
}
