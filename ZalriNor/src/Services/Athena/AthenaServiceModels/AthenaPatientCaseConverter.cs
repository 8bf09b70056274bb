/*
 * Converts between ints and their quoted JSON string form, and holds shared serializer settings.
 * Reading turns "42" into 42 and writing turns 42 into "42". A JSON null stays null both ways.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Globalization;

namespace ZalriNor.Services.Athena.AthenaServiceModels
{
    internal static class AthenaPatientCaseConverter
    {
        /// <summary>
        /// $type and $id are read as ordinary properties. Date-looking strings stay text while
        /// reading, and the ISO converter treats dates without an offset as UTC.
        /// </summary>
        public static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
        {
            MetadataPropertyHandling = MetadataPropertyHandling.Ignore,
            DateParseHandling = DateParseHandling.None,
            Converters =
            {
                new IsoDateTimeConverter { DateTimeStyles = DateTimeStyles.AssumeUniversal }
            }
        };
    }

    internal class AthenaPatientCaseParseStringConverter : JsonConverter
    {
        public static readonly AthenaPatientCaseParseStringConverter Singleton = new AthenaPatientCaseParseStringConverter();

        public override bool CanConvert(Type t)
        {
            // Matches both int and nullable int, so one converter can serve required and optional
            // fields.
            return t == typeof(int) || t == typeof(int?);
        }

        public override object ReadJson(JsonReader reader, Type t, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }

            string s = serializer.Deserialize<string>(reader);
            // TryParse accepts only whole numbers, so "4.2" or an empty string falls through to
            // the exception below.
            if (int.TryParse(s, out int l))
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
            serializer.Serialize(writer, value.ToString());
        }
    }
}
