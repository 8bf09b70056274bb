/*
 * Models the surgical history section of a health history form for JSON reading and writing only;
 * unlike the OBGYN and social sections here, it builds no questionnaire. Each question pairs a
 * surgical history procedure id with Fields, which hold a Default value and an optional list of
 * surgery dates as strings.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Globalization;

namespace ZalriNor.Services.Athena.AthenaServiceModels.BELVOLIO
{
    public class AthenaBELVOLIOSurgicalSection : AthenaBELVOLIOSection
    {
        [JsonProperty("fielddata")]
        public AthenaBELVOLIOSurgicalSectionFielddata Fielddata { get; set; }

        [JsonProperty("questions")]
        public List<AthenaBELVOLIOSurgicalSectionQuestion> Questions { get; set; }

        /// <summary>
        /// AthenaBELVOLIOSectionSeparator calls this for array elements whose type is "SURGICAL".
        /// </summary>
        public static AthenaBELVOLIOSurgicalSection FromJson(string json) => JsonConvert.DeserializeObject<AthenaBELVOLIOSurgicalSection>(json, AthenaBELVOLIOSurgicalSectionConverter.Settings);

        public override string ToJson() => JsonConvert.SerializeObject(this, AthenaBELVOLIOSurgicalSectionConverter.Settings);
        
    }

    public class AthenaBELVOLIOSurgicalSectionFielddata
    {
        [JsonProperty("default")]
        public AthenaBELVOLIOSurgicalSectionDefault Default { get; set; }

        /// <summary>
        /// Describes the surgery date field, with its input type as a string and its "list" value
        /// read as an integer.
        /// </summary>
        [JsonProperty("surgerydate")]
        public AthenaBELVOLIOSurgicalSectionSurgerydate Surgerydate { get; set; }
    }

    public class AthenaBELVOLIOSurgicalSectionDefault
    {
        [JsonProperty("inputtype")]
        public string Inputtype { get; set; }
    }

    public class AthenaBELVOLIOSurgicalSectionSurgerydate
    {
        [JsonProperty("inputtype")]
        public string Inputtype { get; set; }

        [JsonProperty("list")]
        public int List { get; set; }
    }

    public class AthenaBELVOLIOSurgicalSectionQuestion
    {
        [JsonProperty("fields")]
        public AthenaBELVOLIOSurgicalSectionFields Fields { get; set; }

        [JsonProperty("portalformquestionid")]
        public string Portalformquestionid { get; set; }

        [JsonProperty("text")]
        public string Text { get; set; }

        [JsonProperty("surgicalhistoryprocedureid")]
        public string Surgicalhistoryprocedureid { get; set; }
    }

    public class AthenaBELVOLIOSurgicalSectionFields
    {
        [JsonProperty("default")]
        public string Default { get; set; }

        /// <summary>
        /// Left out of the JSON when null, as all nulls are under the shared settings.
        /// </summary>
        [JsonProperty("surgerydate", NullValueHandling = NullValueHandling.Ignore)]
        public List<string> Surgerydate { get; set; }
    }

    internal static class AthenaBELVOLIOSurgicalSectionConverter
    {
        /// <summary>
        /// No inputtype converter is registered, since these questions have no inputtype property.
        /// Date-like strings are kept unparsed, and nulls are dropped when writing.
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
