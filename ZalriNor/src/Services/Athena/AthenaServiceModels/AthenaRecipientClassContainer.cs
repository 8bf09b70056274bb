/*
 * Reads and writes the recipient class list, where each class code travels as a quoted number.
 * FromJson and ToJson pass the shared settings. The Code property carries its own attribute so the
 * string converter applies to it: "12" is read as 12, and 12 is written back as "12".
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Globalization;
using Newtonsoft.Json.Converters;
using System;

namespace ZalriNor.Services.Athena.AthenaServiceModels
{
    public class AthenaRecipientClassContainer
    {
        /// <summary>
        /// Null when the recipientclasses key is absent.
        /// </summary>
        [JsonProperty("recipientclasses")]
        public List<AthenaRecipientClass> RecipientClasses { get; set; }

        [JsonProperty("totalcount")]
        public int TotalCount { get; set; }

        public string ToJson() => JsonConvert.SerializeObject(this, AthenaRecipientClassConverter.Settings);

        public static AthenaRecipientClassContainer FromJson(string json) => JsonConvert.DeserializeObject<AthenaRecipientClassContainer>(json, AthenaRecipientClassConverter.Settings);
    }
    public class AthenaRecipientClass
    {
        [JsonProperty("description")]
        public string Description { get; set; }

        [JsonProperty("code")]
        [JsonConverter(typeof(AthenaRecipientClassParseStringConverter))]
        public int Code { get; set; }
    }

    internal static class AthenaRecipientClassConverter
    {
        /// <summary>
        /// Null values are left out when writing, so a null Description is omitted. Date strings
        /// stay text when reading.
        /// </summary>
        public static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
        {
            MetadataPropertyHandling = MetadataPropertyHandling.Ignore,
            NullValueHandling = NullValueHandling.Ignore,
            DateParseHandling = DateParseHandling.None,
            Converters =
            {
                new IsoDateTimeConverter { DateTimeStyles = DateTimeStyles.AssumeUniversal }
            },
        };
    }

    internal class AthenaRecipientClassParseStringConverter : JsonConverter
    {
        public static readonly AthenaRecipientClassParseStringConverter Singleton = new AthenaRecipientClassParseStringConverter();

        public override bool CanConvert(Type t) => t == typeof(int) || t == typeof(int?);

        public override object ReadJson(JsonReader reader, Type t, object existingValue, JsonSerializer serializer)
        {
            // A JSON null returns null before any string read is tried.
            if (reader.TokenType == JsonToken.Null) return null;
            string s = serializer.Deserialize<string>(reader);
            // Only whole numbers parse, so a code such as "A1" or "" reaches the throw below,
            // whose message includes the value that failed.
            if (Int32.TryParse(s, out int l))
            {
                return l;
            }
            throw new Exception("Cannot unmarshal type int. value: " + s);
        }

        public override void WriteJson(JsonWriter writer, object untypedValue, JsonSerializer serializer)
        {
            if (untypedValue == null)
            {
                serializer.Serialize(writer, null);
                return;
            }
            int value = (int)untypedValue;
            // Writes the number as a JSON string, so the output can be read back through ReadJson.
            serializer.Serialize(writer, value.ToString());
            return;
        }
    }
}
