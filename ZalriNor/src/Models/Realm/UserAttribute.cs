/*
 * Stores a name/value pair of strings as a Realm object, with both fields required and mapped to
 * the stored names "name" and "value". FromJson turns a JSON array into a list of these objects,
 * and VaDo reads the value as a number.
 */
using System.Collections.Generic;
using System.Globalization;
using Newtonsoft.Json;
using Realms;

namespace ZalriNor.Models.Realm
{
    /// <summary>
    /// With opt-in serialization, only members marked JsonProperty, here Name and Value, are
    /// written to or read from JSON.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Preserve(AllMembers = true)]
    public class UserAttribute : RealmObject
    {
        [Required]
        [JsonProperty]
        [MapTo("name")]
        public string Name { get; set; }
        [Required]
        [JsonProperty]
        [MapTo("value")]
        public string Value { get; set; }

        public UserAttribute() { /*for json*/ }

        public UserAttribute(string name, string val)
        {
            Name = name;
            Value = val;
        }

        /// <summary>
        /// Returns the stored string as a double.
        /// </summary>
        public double VaDo(double defaultValue)
        {
            try
            {
                // Parses with the invariant culture, so "1.5" reads as one and a half on
                // every device, whatever its decimal separator.
                return double.Parse(Value, CultureInfo.InvariantCulture);
            }
            catch
            {
                // Any parse failure, including a null or non-numeric Value, returns the caller's
                // default.
                return defaultValue;
            }
        }

        public static List<UserAttribute> FromJson(string json)
        {
            return JsonConvert.DeserializeObject<List<UserAttribute>>(json);
        }
    }
}
