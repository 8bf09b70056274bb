/*
 * Per-tenant credentials are stored as a flat string dictionary, and these two methods convert
 * between that form and the runtime subclass's properties. MapToDictionary emits writable,
 * non-excluded properties with non-empty text. MapFromDictionary writes each pair back by
 * reflection, parsing Guid, nullable Guid and DateTime and converting the rest. Id, UserId and
 * TenantEMSId stay out of the dictionary. DateTime uses the universal sortable pattern in both
 * directions.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace Pelvomex.Shared.Models.UserCredential
{
    /// <summary>
    /// Represents credentials stored for an external system.
    ///
    /// Each platform that has credentials should define a class that derives from this class.
    /// </summary>
    [Obsolete]
    public abstract class UserCredentialsDto
    {
        [ExcludeFromDictionary]
        public abstract Guid TenantEMSId { get; }

        [ExcludeFromDictionary]
        public Guid Id { get; set; }
        [ExcludeFromDictionary]
        public virtual Guid UserId { get; set; }
        public string PatientId { get; set; }

        /// <summary>
        /// Use this to convert from the attributes that are returned from GetAlternateCredentials.
        /// </summary>
        /// <param name="attributes"></param>
        public void MapFromDictionary(Dictionary<String, String> attributes)
        {
            // Uses the runtime subclass, so keys resolve against that subclass's own properties,
            // such as RalveTroCredentials.FirstName.
            Type type = this.GetType();

            foreach (var kvp in attributes)
            {
                // Looks up a public property by exact, case-sensitive name, matching the names
                // MapToDictionary writes.
                var prop = type.GetProperty(kvp.Key);

                // Read-only properties, such as fixed tenant or practice ids, are skipped, so
                // stored values can't override them.
                if (prop.CanWrite)
                {
                    Object value;

                    if (prop.PropertyType == typeof(Guid))
                    {
                        // The Guid constructor throws FormatException when the text is not a Guid.
                        value = new Guid(kvp.Value);
                    }
                    else if (prop.PropertyType == typeof(Guid?))
                    {
                        // Empty text becomes null instead of failing to parse.
                        if (!String.IsNullOrEmpty(kvp.Value))
                        {
                            value = new Guid(kvp.Value);
                        }
                        else
                        {
                            value = null;
                        }
                    }
                    else if (prop.PropertyType == typeof(DateTime))
                    {
                        // Expects the pattern yyyy-MM-dd HH:mm:ss with a trailing Z, as written by
                        // MapToDictionary; any other layout throws FormatException.
                        value = DateTime.ParseExact(kvp.Value, CultureInfo.InvariantCulture.DateTimeFormat.UniversalSortableDateTimePattern, null);
                    }
                    else
                    {
                        // Covers string and other IConvertible types; a string passes through
                        // unchanged.
                        value = Convert.ChangeType(kvp.Value, prop.PropertyType);
                    }
                    prop.SetValue(this, value);
                }
            }
        }

        /// <summary>
        /// Use this to convert to the attributes that are stored.
        /// </summary>
        /// <returns></returns>
        public Dictionary<String, String> MapToDictionary()
        {
            // The filter drops null strings and null Guid? values. DateTime and Guid always print
            // non-empty text, so they are always included.
            return GetType()
                .GetProperties()
                .Where(p => p.CanWrite && !p.GetCustomAttributes(typeof(ExcludeFromDictionaryAttribute), false).Any() && !String.IsNullOrEmpty(p.GetValue(this)?.ToString()))
                .ToDictionary(pi => pi.Name,
                              pi =>
                              {
                                  Object value = pi.GetValue(this);

                                  if (value == null || value.ToString() == null)
                                  {
                                      return String.Empty;
                                  }
                                  else if (pi.PropertyType == typeof(DateTime))
                                  {
                                      // Written in the universal sortable pattern without
                                      // time-zone conversion, the form MapFromDictionary parses.
                                      return ((DateTime)value).ToString(CultureInfo.InvariantCulture.DateTimeFormat.UniversalSortableDateTimePattern);
                                  }
                                  else
                                  {
                                      return value.ToString();
                                  }
                              });
        }
    }
}
