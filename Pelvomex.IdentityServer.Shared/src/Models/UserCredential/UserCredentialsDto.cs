/*
 * Base for the per-tenant credential types, which MapToDictionary turns into string pairs keyed by
 * property name and MapFromDictionary reads back. Both work by reflection on the runtime subclass,
 * so a new settable property on a subclass is mapped with no further code.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Pelvomex.IdentityServer.Shared.Models.UserCredential
{
    public abstract class UserCredentialsDto
    {
        /// <summary>
        /// Marked properties are left out of MapToDictionary; MapFromDictionary does not check this
        /// mark, so it still sets Id or UserId when a key names them.
        /// </summary>
        [ExcludeFromDictionary]
        public abstract Guid TenantEMSId { get; }
        [ExcludeFromDictionary]
        public Guid Id { get; set; }

        [ExcludeFromDictionary]
        public virtual Guid UserId { get; set; }
        public string PatientId { get; set; }
        
        /// <summary>
        /// This will populate the objects properties from the dictionary.
        /// </summary>
        public void MapFromDictionary(IDictionary<string, string> attributes)
        {
            var propertyInfos = GetType().GetProperties();
            foreach (var kvp in attributes)
            {
                var propInfo = propertyInfos.FirstOrDefault(x => x.Name == kvp.Key);
                // Each key must name a public property of the runtime type. Keys of getter-only
                // properties, such as TenantEMSId or a fixed PracticeId, are skipped.
                if (propInfo.CanWrite)
                {
                    // setting value is harder because we need to convert the string value to
                    // the value appropriate for the type of this property
                    object valueToSet;
                    if (propInfo.PropertyType == typeof(Guid))
                    {
                        valueToSet = new Guid(kvp.Value);
                    }
                    else if (propInfo.PropertyType == typeof(Guid?))
                    {
                        // Null or empty text gives a null Guid?, the inverse of MapToDictionary
                        // leaving out null values.
                        valueToSet = string.IsNullOrEmpty(kvp.Value) ? (Guid?)null : new Guid(kvp.Value);
                    }
                    else if (propInfo.PropertyType == typeof(DateTime))
                    {
                        // Same pattern MapToDictionary writes, e.g. "1980-03-04 00:00:00Z";
                        // seconds are the finest part kept, so any fractional seconds are lost in
                        // a round trip.
                        valueToSet = DateTime.ParseExact(kvp.Value, CultureInfo.InvariantCulture.DateTimeFormat.UniversalSortableDateTimePattern, null);
                    }
                    else
                    {
                        valueToSet = Convert.ChangeType(kvp.Value, propInfo.PropertyType);
                    }
                   
                    propInfo.SetValue(this, valueToSet);
                }
            }
        }

        public IDictionary<string, string> MapToDictionary()
        {
            // Includes only settable, unmarked properties whose text is non-empty, so a null
            // ProviderId or an empty PatientId produces no key.
            return GetType().GetProperties().Where(p =>
                p.CanWrite && !p.GetCustomAttributes(typeof(ExcludeFromDictionaryAttribute), false).Any()
                           && !string.IsNullOrEmpty(p.GetValue(this)?.ToString())).ToDictionary(
                pi => pi.Name,
                pi =>
                {
                    var value = pi.GetValue(this);
                    if (value == null || value.ToString() == null) return "";
                    if (pi.PropertyType == typeof(DateTime))
                    {
                        return ((DateTime)value).ToString(CultureInfo.InvariantCulture.DateTimeFormat
                            .UniversalSortableDateTimePattern);
                    }

                    return value.ToString();
                });
        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    internal class ExcludeFromDictionaryAttribute : Attribute
    {
    }
}
