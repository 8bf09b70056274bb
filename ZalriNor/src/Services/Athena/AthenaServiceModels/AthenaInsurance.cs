/*
 * Maps the JSON of a patient's insurance listing onto a container of insurance records and a total
 * count, reading and writing the container through the shared Settings in
 * AthenaInsuranceContainerConverter. Each record holds plan, eligibility, relationship and policy
 * holder fields. The fields from the policy holder SSN onward use NullValueHandling.Ignore, so
 * nulls are skipped both ways. Insuranceid alone goes through AthenaInsuranceParseStringConverter,
 * which accepts the id as a JSON string and writes it back as one, so a record keeps that shape on
 * a round trip through FromJson and ToJson.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace ZalriNor.Services.Athena.AthenaServiceModels
{
    public class AthenaInsuranceContainer
    {
        [JsonProperty("insurances")]
        public System.Collections.Generic.List<AthenaInsurance> Insurances { get; set; }

        [JsonProperty("totalcount")]
        public int Totalcount { get; set; }

        public static AthenaInsuranceContainer FromJson(string json) =>
            JsonConvert.DeserializeObject<AthenaInsuranceContainer>(json, AthenaInsuranceContainerConverter.Settings);

        /// <summary>
        /// Uses the same Settings as FromJson, so output is written with the same date, metadata
        /// and converter handling the input was read with.
        /// </summary>
        public string ToJson() => JsonConvert.SerializeObject(this, AthenaInsuranceContainerConverter.Settings);
    }

    public class AthenaInsurance {
        [JsonProperty("insurancepolicyholdercountrycode")]
        public string Insurancepolicyholdercountrycode { get; set; }

        /// <summary>
        /// A missing key leaves 0, and under these settings a JSON null for a plain int makes the
        /// read throw.
        /// </summary>
        [JsonProperty("sequencenumber")]
        public int Sequencenumber { get; set; }

        [JsonProperty("insuredentitytypeid")]
        public int Insuredentitytypeid { get; set; }

        [JsonProperty("relationshiptoinsured")]
        public string Relationshiptoinsured { get; set; }

        [JsonProperty("eligibilitystatus")]
        public string Eligibilitystatus { get; set; }

        [JsonProperty("ircname")]
        public string Ircname { get; set; }

        [JsonProperty("insuranceplanname")]
        public string Insuranceplanname { get; set; }

        [JsonProperty("insurancetype")]
        public string Insurancetype { get; set; }

        [JsonProperty("relationshiptoinsuredid")]
        public int Relationshiptoinsuredid { get; set; }

        /// <summary>
        /// Only this member goes through the converter, so only insuranceid is written back as a
        /// JSON string; the other ints are written as numbers.
        /// </summary>
        [JsonProperty("insuranceid")]
        [JsonConverter(typeof(AthenaInsuranceParseStringConverter))]
        public int Insuranceid { get; set; }

        [JsonProperty("insurancepackageid")]
        public int Insurancepackageid { get; set; }

        [JsonProperty("insurancepolicyholdercountryiso3166")]
        public string Insurancepolicyholdercountryiso3166 { get; set; }

        /// <summary>
        /// A null value leaves this key out of ToJson output, and a JSON null leaves the property
        /// null on read.
        /// </summary>
        [JsonProperty("insurancepolicyholderssn", NullValueHandling = NullValueHandling.Ignore)]
        public string Insurancepolicyholderssn { get; set; }

        [JsonProperty("insurancepolicyholderlastname", NullValueHandling = NullValueHandling.Ignore)]
        public string Insurancepolicyholderlastname { get; set; }

        [JsonProperty("insuranceidnumber", NullValueHandling = NullValueHandling.Ignore)]
        public string Insuranceidnumber { get; set; }

        [JsonProperty("insurancepolicyholderstate", NullValueHandling = NullValueHandling.Ignore)]
        public string Insurancepolicyholderstate { get; set; }

        [JsonProperty("insurancepolicyholderzip", NullValueHandling = NullValueHandling.Ignore)]
        public string Insurancepolicyholderzip { get; set; }

        /// <summary>
        /// Dates of birth and eligibility check times stay raw strings, and DateParseHandling.None
        /// in Settings keeps the reader from reformatting their text as dates first.
        /// </summary>
        [JsonProperty("insurancepolicyholderdob", NullValueHandling = NullValueHandling.Ignore)]
        public string Insurancepolicyholderdob { get; set; }

        [JsonProperty("insurancepolicyholderaddress1", NullValueHandling = NullValueHandling.Ignore)]
        public string Insurancepolicyholderaddress1 { get; set; }

        [JsonProperty("insurancepackageaddress1", NullValueHandling = NullValueHandling.Ignore)]
        public string Insurancepackageaddress1 { get; set; }

        [JsonProperty("insurancepolicyholdersex", NullValueHandling = NullValueHandling.Ignore)]
        public string Insurancepolicyholdersex { get; set; }

        [JsonProperty("eligibilityreason", NullValueHandling = NullValueHandling.Ignore)]
        public string Eligibilityreason { get; set; }

        [JsonProperty("insurancephone", NullValueHandling = NullValueHandling.Ignore)]
        public string Insurancephone { get; set; }

        [JsonProperty("insurancepackagestate", NullValueHandling = NullValueHandling.Ignore)]
        public string Insurancepackagestate { get; set; }

        [JsonProperty("insurancepackagecity", NullValueHandling = NullValueHandling.Ignore)]
        public string Insurancepackagecity { get; set; }

        [JsonProperty("insurancepolicyholderaddress2", NullValueHandling = NullValueHandling.Ignore)]
        public string Insurancepolicyholderaddress2 { get; set; }

        [JsonProperty("insurancepolicyholder", NullValueHandling = NullValueHandling.Ignore)]
        public string Insurancepolicyholder { get; set; }

        [JsonProperty("eligibilitylastchecked", NullValueHandling = NullValueHandling.Ignore)]
        public string Eligibilitylastchecked { get; set; }

        [JsonProperty("insurancepolicyholderfirstname", NullValueHandling = NullValueHandling.Ignore)]
        public string Insurancepolicyholderfirstname { get; set; }

        [JsonProperty("insuranceplandisplayname", NullValueHandling = NullValueHandling.Ignore)]
        public string Insuranceplandisplayname { get; set; }

        [JsonProperty("insurancepolicyholdercity", NullValueHandling = NullValueHandling.Ignore)]
        public string Insurancepolicyholdercity { get; set; }

        [JsonProperty("insurancepackagezip", NullValueHandling = NullValueHandling.Ignore)]
        public string Insurancepackagezip { get; set; }
    }

    static class AthenaInsuranceContainerConverter
    {
        /// <summary>
        /// MetadataPropertyHandling.Ignore makes keys such as $type or $id plain data instead of
        /// Newtonsoft metadata, and the IsoDateTimeConverter with AssumeUniversal reads an
        /// offset-free timestamp as UTC for any DateTime member.
        /// </summary>
        public static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
        {
            MetadataPropertyHandling = MetadataPropertyHandling.Ignore,
            DateParseHandling = DateParseHandling.None,
            Converters =
            {
                new IsoDateTimeConverter {DateTimeStyles = DateTimeStyles.AssumeUniversal},
            },
        };
    }

    /// <summary>
    /// Lets an int id arrive as a JSON string: ReadJson reads the token as a string and parses it,
    /// and WriteJson turns the int back into a string.
    /// </summary>
    internal class AthenaInsuranceParseStringConverter : JsonConverter
    {
        public override bool CanConvert(Type t) => t == typeof(int) || t == typeof(int?);

        public override object ReadJson(JsonReader reader, Type t, object existingValue, JsonSerializer serializer)
        {
            // A JSON null returns null without parsing; CanConvert admits both int and int?.
            if (reader.TokenType == JsonToken.Null) return null;
            var value = serializer.Deserialize<string>(reader);
            // TryParse uses the current culture: "12345" gives 12345, while "12a", or "3000000000"
            // past the int range, falls through to the exception, whose message carries the text
            // that failed.
            if (Int32.TryParse(value, out var l))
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

            // Unboxing assumes the value is an int; 42 is written as the JSON string "42", the
            // same form ReadJson accepts.
            var value = (int)untypedValue;
            serializer.Serialize(writer, value.ToString());
        }

        /// <summary>
        /// A shared instance for code that adds the converter by reference; the attribute on
        /// Insuranceid creates its own instance from the type.
        /// </summary>
        public static readonly AthenaInsuranceParseStringConverter Singleton = new AthenaInsuranceParseStringConverter();
    }
}
