/*
 * Maps a care team, its members and a note from Athena JSON, and back. Both directions use the
 * local Settings, which skip nulls and leave date-like text unparsed. Member ids and the NPI
 * arrive as JSON strings and go through one converter, which picks long or int by the target type
 * and writes either back as a string. Address and contact fields are optional and are omitted from
 * output when null.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Newtonsoft.Json;

namespace ZalriNor.Services.Athena.AthenaServiceModels
{
    public class AthenaCareTeamMemberContainer
    {
        [JsonProperty("members")]
        public List<AthenaCareTeamMember> Members { get; set; }

        /// <summary>
        /// Read alongside the member list; it is a single string for the whole team.
        /// </summary>
        [JsonProperty("note")]
        public string Note { get; set; }

        public static AthenaCareTeamMemberContainer FromJson(string json) => JsonConvert.DeserializeObject<AthenaCareTeamMemberContainer>(json, AthenaCareTeamMemberConverter.Settings);
        public string ToJson() => JsonConvert.SerializeObject(this, AthenaCareTeamMemberConverter.Settings);
    }

    public class AthenaCareTeamMember
    {
        [JsonProperty("firstname")]
        public string FirstName { get; set; }

        /// <summary>
        /// Read with int.TryParse, so "987" gives 987 and non-numeric text throws.
        /// </summary>
        [JsonProperty("memberid")]
        [JsonConverter(typeof(AthenaCareTeamMemberParseStringConverter))]
        public int MemberId { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        /// <summary>
        /// Nullable ints without the string converter; their NullValueHandling drops the key from
        /// output when there is no value.
        /// </summary>
        [JsonProperty("providerid", NullValueHandling = NullValueHandling.Ignore)]
        public int? ProviderId { get; set; }

        [JsonProperty("lastname")]
        public string LastName { get; set; }

        [JsonProperty("recipientclass")]
        public AthenaRecipientClass RecipientClass { get; set; }

        [JsonProperty("clinicalproviderid", NullValueHandling = NullValueHandling.Ignore)]
        public int? ClinicalProviderId { get; set; }

        [JsonProperty("state", NullValueHandling = NullValueHandling.Ignore)]
        public string State { get; set; }

        [JsonProperty("zip", NullValueHandling = NullValueHandling.Ignore)]
        public string Zip { get; set; }

        /// <summary>
        /// Nullable so that a JSON null is allowed; the converter returns null for it and otherwise
        /// parses the string as a long, since a ten-digit NPI can exceed the int range.
        /// </summary>
        [JsonProperty("npi", NullValueHandling = NullValueHandling.Ignore)]
        [JsonConverter(typeof(AthenaCareTeamMemberParseStringConverter))]
        public long? Npi { get; set; }

        [JsonProperty("city", NullValueHandling = NullValueHandling.Ignore)]
        public string City { get; set; }

        [JsonProperty("fax", NullValueHandling = NullValueHandling.Ignore)]
        public string Fax { get; set; }

        [JsonProperty("phonenumber", NullValueHandling = NullValueHandling.Ignore)]
        public string PhoneNumber { get; set; }

        [JsonProperty("address1", NullValueHandling = NullValueHandling.Ignore)]
        public string Address1 { get; set; }
    }

    internal static class AthenaCareTeamMemberConverter
    {
        /// <summary>
        /// Same values as AthenaAppointmentConverter.Settings, but a separate instance, so changing
        /// one does not change the other.
        /// </summary>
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

    /// <summary>
    /// Same string-to-int logic as the appointment converter, applied to care team ids; the NPI is
    /// read as a long.
    /// </summary>
    internal class AthenaCareTeamMemberParseStringConverter : JsonConverter
    {
        public override bool CanConvert(Type t) => t == typeof(int) || t == typeof(int?) || t == typeof(long?);

        /// <summary>
        /// Tries long first only when the target is long?, so an NPI like "1234567890" parses as a
        /// long. An int target, or a long? that fails long parsing, falls through to int.TryParse.
        /// A value that fails both throws, with a message naming int even for the NPI.
        /// </summary>
        public override object ReadJson(JsonReader reader, Type t, object existingValue, JsonSerializer serializer)
        {
            // A JSON null returns null; for the non-nullable MemberId, the Settings skip a null
            // before this point, leaving 0.
            if (reader.TokenType == JsonToken.Null) return null;
            var value = serializer.Deserialize<string>(reader);
            if (t == typeof(long?) && long.TryParse(value, out var npi))
            {
                return npi;
            }
            if (int.TryParse(value, out var l))
            {
                return l;
            }
            throw new Exception("Cannot unmarshal type int. value: " + value);
        }

        public override void WriteJson(JsonWriter writer, object untypedValue, JsonSerializer serializer)
        {
            if (untypedValue == null)
            {
                serializer.Serialize(writer, null);
                return;
            }
            // Convert.ToInt64 accepts both int and long values, so one path writes either: 987
            // becomes "987".
            var value = Convert.ToInt64(untypedValue);
            serializer.Serialize(writer, value.ToString());
        }

        public static readonly AthenaCareTeamMemberParseStringConverter Singleton = new AthenaCareTeamMemberParseStringConverter();
    }
}
