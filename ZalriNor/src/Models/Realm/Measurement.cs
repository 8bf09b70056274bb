/*
 * A Realm-stored, JSON-serialisable record with a name, a string value, a timestamp and a list of
 * name/value attributes. The constructors chain down to the parameterless one, which gives each
 * new object a fresh Id and the current time before the other constructors overwrite fields. The
 * JToken constructor and GetAsJsonObject use the same server shape, and the accessors look
 * attributes up by exact name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Realms;
using ZalriNor.Extensions;
using ZalriNor.Data;

namespace ZalriNor.Models.Realm
{
    /// <summary>
    /// One answer of an assessment: a named value with its own attributes.
    /// </summary>
    [Realms.Preserve(AllMembers = true)]
    [JsonObject(MemberSerialization.OptIn)]
    public class Measurement : RealmObject
    {
        [PrimaryKey]
        [Required]
        [JsonProperty]
        [MapTo("id")] public string Id { get; set; }
        [JsonProperty]
        [MapTo("name")] public string Name { get; set; }
        [JsonProperty]
        [MapTo("value")] public string Value { get; set; }
        [JsonProperty]
        [MapTo("dateTime")] public DateTimeOffset DateTime { get; set; }
        [JsonProperty] public IList<UserAttribute> Attributes { get; }

        [Realms.Preserve]
        public Measurement()
        {
            Id = Utils.NewGuid();
            DateTime = DateTimeOffset.Now;
        }

        public Measurement(string name, string value) : this(name, value, DateTimeOffset.Now)
        {
        }

        public Measurement(string name, string value, DateTimeOffset date) : this()
        {
            Name = name;
            Value = value;
            DateTime = date;
        }

        /// <summary>
        /// Reads a measurement as the server returns it; attributes may come as a name/value array
        /// or as a name-to-value object.
        /// </summary>
        public Measurement(JToken json) : this(json["name"].ToString(), json["value"]?.ToString(), json["dateTime"].ToString().ToDateTimeOffsetFromServer())
        {
            // Replaces the Id generated by the parameterless constructor, so the server's id is
            // kept. The name and dateTime keys must be present; a missing value key becomes null.
            Id = json["id"].ToString();
            // Attributes in any other form, or no attributes key at all, add no attributes.
            if (json["attributes"] is JArray array)
                foreach (var j in array) SetAttribute(j["name"].ToString(), j["value"].ToString());
            else if (json["attributes"] is JObject obj)
                foreach (var p in obj.Properties()) SetAttribute(p.Name, p.Value.ToString());
        }

        /// <summary>
        /// The value as a number, or defaultValue when it does not parse.
        /// </summary>
        public double VaDo(double defaultValue = 0)
        {
            // Parses using the current culture's number format, e.g. "72.5" gives 72.5 and "n/a"
            // gives defaultValue. A null Value also gives defaultValue.
            return double.TryParse(Value, out var d) ? d : defaultValue;
        }

        public UserAttribute GetAttribute(string name)
        {
            // Matches names exactly, case included, and returns the first match or null.
            return Attributes.FirstOrDefault(a => a.Name.Equals(name));
        }

        public string AtVa(string name, string defaultValue = null)
        {
            return GetAttribute(name)?.Value ?? defaultValue;
        }

        /// <summary>
        /// Sets or replaces an attribute; a null value removes it.
        /// </summary>
        public Measurement SetAttribute(string name, string value)
        {
            // Four cases: existing with null removes it; existing with a value overwrites it in
            // place; absent with a value appends it; absent with null does nothing. Names added
            // this way are never repeated, and the method returns this so calls can chain.
            var attribute = GetAttribute(name);
            if (attribute != null && value == null)
                Attributes.Remove(attribute);
            else if (attribute != null)
                attribute.Value = value;
            else if (value != null)
                Attributes.Add(new UserAttribute(name, value));
            return this;
        }

        public JObject GetAsJsonObject()
        {
            var attributes = new JObject();
            // Written as a name-to-value object, one of the two shapes the JToken constructor
            // reads, so the result can be read back in.
            foreach (var a in Attributes)
            {
                attributes[a.Name] = a.Value;
            }

            return new JObject
            {
                new JProperty("id", Id),
                new JProperty("name", Name),
                new JProperty("value", Value),
                new JProperty("dateTime", DateTime.ToServiceString()),
                new JProperty("attributes", attributes)
            };
        }
    }
}
