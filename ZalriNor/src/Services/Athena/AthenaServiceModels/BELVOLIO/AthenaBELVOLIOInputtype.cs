/*
 * Input type enums for two sections, converters that write them as lower-case names, and the
 * dropdown value model.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace ZalriNor.Services.Athena.AthenaServiceModels.BELVOLIO
{
    public enum AthenaBELVOLIOObgynSectionInputtype { Dropdown, Freetext, Numeric, Yesno, Date }

    public enum AthenaBELVOLIOSocialSectionInputtype { Autocomplete, Dropdown, Freetext, Numeric, YesNo, Date }

    /// <summary>
    /// Reads the input type names in any case and writes them in lower case.
    /// </summary>
    internal class AthenaBELVOLIOInputtypeConverter<T> : StringEnumConverter where T : struct, Enum
    {
        /// <summary>
        /// Limits the converter to T and nullable T; all other enums are left to the serializer.
        /// </summary>
        public override bool CanConvert(Type t) => t == typeof(T) || t == typeof(T?);

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            // Writes the enum name in lower case, so Social's YesNo and Obgyn's Yesno both come
            // out as "yesno".
            writer.WriteValue(value.ToString().ToLowerInvariant());
        }
    }

    internal class AthenaBELVOLIOObgynSectionInputtypeConverter : AthenaBELVOLIOInputtypeConverter<AthenaBELVOLIOObgynSectionInputtype>
    {
        /// <summary>
        /// One reusable instance for settings or attributes to share.
        /// </summary>
        public static readonly AthenaBELVOLIOObgynSectionInputtypeConverter Singleton = new AthenaBELVOLIOObgynSectionInputtypeConverter();
    }

    internal class AthenaBELVOLIOSocialSectionInputtypeConverter : AthenaBELVOLIOInputtypeConverter<AthenaBELVOLIOSocialSectionInputtype>
    {
        public static readonly AthenaBELVOLIOSocialSectionInputtypeConverter Singleton = new AthenaBELVOLIOSocialSectionInputtypeConverter();
    }

    public class AthenaBELVOLIODropdown
    {
        /// <summary>
        /// Each inner list is one dropdown entry, made of strings.
        /// </summary>
        [JsonProperty("dropdownvalues")]
        public List<List<string>> Dropdownvalues { get; set; }
    }
}
