/*
 * Maps Athena appointment JSON to a typed object and back. Most fields stay strings. The
 * appointment, patient and encounter ids pass through a converter that reads a JSON string as an
 * int and writes the int back as a string, so a round trip keeps the quoted form. FromJson,
 * ListFromJson and ToJson all use the shared Settings, which turn off automatic date parsing and
 * drop null values.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Newtonsoft.Json;

namespace ZalriNor.Services.Athena.AthenaServiceModels
{

    public class AthenaAppointment
    {
        [JsonProperty("date")]
        public string Date { get; set; }

        [JsonProperty("copay")]
        public string Copay { get; set; }

        [JsonProperty("duration")]
        public string Duration { get; set; }

        [JsonProperty("appointmenttypeid")]
        public string Appointmenttypeid { get; set; }

        /// <summary>
        /// The converter turns "1234" into 1234. It throws for text that is not a whole number in
        /// int range, such as "12a" or "3000000000".
        /// </summary>
        [JsonProperty("appointmentid")]
        [JsonConverter(typeof(AthenaAppointmentParseStringConverter))]
        public int Appointmentid { get; set; }

        [JsonProperty("appointmenttype")]
        public string Appointmenttype { get; set; }

        [JsonProperty("starttime")]
        public string Starttime { get; set; }

        [JsonProperty("patientappointmenttypename")]
        public string Patientappointmenttypename { get; set; }

        [JsonProperty("departmentid")]
        public string Departmentid { get; set; }

        [JsonProperty("providerid")]
        public string Providerid { get; set; }

        [JsonProperty("appointmentstatus")]
        public string Appointmentstatus { get; set; }

        /// <summary>
        /// Left out of the output when null; the shared Settings also skip nulls for every other
        /// property.
        /// </summary>
        [JsonProperty("patientlocationid", NullValueHandling = NullValueHandling.Ignore)]
        public string Patientlocationid { get; set; }

        [JsonProperty("encounterstate")]
        public string Encounterstate { get; set; }

        [JsonProperty("patientid")]
        [JsonConverter(typeof(AthenaAppointmentParseStringConverter))]
        public int Patientid { get; set; }

        [JsonProperty("urgent")]
        public string Urgent { get; set; }

        [JsonProperty("encounterid")]
        [JsonConverter(typeof(AthenaAppointmentParseStringConverter))]
        public int Encounterid { get; set; }

        [JsonProperty("startcheckin")]
        public string Startcheckin { get; set; }

        /// <summary>
        /// Unlike the other ids, this one has no string converter and is typed as a long.
        /// </summary>
        [JsonProperty("renderingproviderid")]
        public long Renderingproviderid { get; set; }

        [JsonProperty("encounterstatus", NullValueHandling = NullValueHandling.Ignore)]
        public string Encounterstatus { get; set; }

        [JsonProperty("stopcheckin", NullValueHandling = NullValueHandling.Ignore)]
        public string StopCheckIn { get; set; }

        [JsonProperty("chargeentrynotrequired")]
        public bool Chargeentrynotrequired { get; set; }

        public static AthenaAppointment FromJson(string json) =>
            JsonConvert.DeserializeObject<AthenaAppointment>(json, AthenaAppointmentConverter.Settings);
        public static List<AthenaAppointment> ListFromJson(string json) =>
            JsonConvert.DeserializeObject<List<AthenaAppointment>>(json, AthenaAppointmentConverter.Settings);
        public string ToJson() => JsonConvert.SerializeObject(this, AthenaAppointmentConverter.Settings);
    }



    /// <summary>
    /// DateParseHandling.None keeps date-like text, such as the date and starttime values, as raw
    /// strings instead of letting the reader turn them into dates. MetadataPropertyHandling.Ignore
    /// stops $-prefixed keys from being read as serializer metadata.
    /// </summary>
    internal static class AthenaAppointmentConverter
    {
        public static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
        {
            MetadataPropertyHandling = MetadataPropertyHandling.Ignore,
            NullValueHandling = NullValueHandling.Ignore,
            DateParseHandling = DateParseHandling.None,
            Converters =
            {
                new Newtonsoft.Json.Converters.IsoDateTimeConverter { DateTimeStyles = DateTimeStyles.AssumeUniversal }
            }
        };
    }

    internal class AthenaAppointmentParseStringConverter : JsonConverter
    {
        public override bool CanConvert(Type t) => t == typeof(int) || t == typeof(int?);

        /// <summary>
        /// A JSON null yields null, but with the shared Settings a null is skipped before reaching
        /// here, so the int property keeps 0. Any other token is read as a string and parsed with
        /// int.TryParse.
        /// </summary>
        public override object ReadJson(JsonReader reader, Type t, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null) return null;
            var value = serializer.Deserialize<string>(reader);
            if (int.TryParse(value, out var l))
            {
                return l;
            }
            throw new Exception("Cannot unmarshal type int. value: " + value);
        }

        /// <summary>
        /// Writes the int as a quoted string, so 1234 becomes "1234"; the cast expects an int to be
        /// passed.
        /// </summary>
        public override void WriteJson(JsonWriter writer, object untypedValue, JsonSerializer serializer)
        {
            if (untypedValue == null)
            {
                serializer.Serialize(writer, null);
                return;
            }
            var value = (int)untypedValue;
            serializer.Serialize(writer, value.ToString());
        }

        public static readonly AthenaAppointmentParseStringConverter Singleton = new AthenaAppointmentParseStringConverter();
    }
}
