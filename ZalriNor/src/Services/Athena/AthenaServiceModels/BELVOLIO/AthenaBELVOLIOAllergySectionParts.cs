/*
 * JSON models for the allergy section: dropdown field data for reactions and severities, and
 * per-allergy answers holding reaction and severity ids.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ZalriNor.Services.Athena.AthenaServiceModels.BELVOLIO
{
    public class AthenaBELVOLIOAllergySectionFielddata
    {
        [JsonProperty("allergyreactionid")]
        public AthenaBELVOLIODropdown Allergyreactionid { get; set; }

        [JsonProperty("severityid")]
        public AthenaBELVOLIOAllergySectionSeverities Severityid { get; set; }
    }

    public class AthenaBELVOLIOAllergySectionSeverities
    {
        [JsonProperty("dropdownvalues")]
        public List<AthenaBELVOLIOAllergySectionSeverity> Dropdownvalues { get; set; }
    }

    public class AthenaBELVOLIOAllergySectionSeverity
    {
        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }
    }

    public class AthenaBELVOLIOAllergySectionQuestion
    {
        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("allergyid")]
        public int Allergyid { get; set; }

        /// <summary>
        /// Nullable ints, so a JSON null inside the array is kept as a null entry instead of
        /// failing to convert.
        /// </summary>
        [JsonProperty("allergyreactionid")]
        public List<int?> Allergyreactionid { get; set; }

        [JsonProperty("severityid")]
        public List<int?> Severityid { get; set; }

        /// <summary>
        /// Dates are left as strings and not parsed.
        /// </summary>
        [JsonProperty("onsetdate")]
        public string Onsetdate { get; set; }

        [JsonProperty("deactivatedate")]
        public string Deactivatedate { get; set; }
    }

    internal static class AthenaBELVOLIOAllergySectionConverter
    {
        /// <summary>
        /// Points to the same settings object as AthenaBELVOLIOSectionSettings, so allergy data is
        /// read and written under the family history rules.
        /// </summary>
        public static readonly JsonSerializerSettings Settings = AthenaBELVOLIOSectionSettings.Settings;
    }
}
