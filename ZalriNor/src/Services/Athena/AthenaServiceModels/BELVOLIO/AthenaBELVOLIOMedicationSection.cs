/*
 * Maps a medication section between JSON and objects: a fielddata dropdown sits beside a list of
 * question rows, each naming one medication with its sig, its start and stop strings and a reason
 * id kept as a string, and both directions use the shared section settings.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ZalriNor.Services.Athena.AthenaServiceModels.BELVOLIO
{
    public class AthenaBELVOLIOMedicationSection : AthenaBELVOLIOSection
    {
        [JsonProperty("fielddata")]
        public AthenaBELVOLIOMedicationSectionFielddata Fielddata { get; set; }

        [JsonProperty("questions")]
        public List<AthenaBELVOLIOMedicationSectionQuestion> Questions { get; set; }

        public static AthenaBELVOLIOMedicationSection FromJson(string json) => JsonConvert.DeserializeObject<AthenaBELVOLIOMedicationSection>(json, AthenaBELVOLIOSectionSettings.Settings);

        public override string ToJson() => JsonConvert.SerializeObject(this, AthenaBELVOLIOSectionSettings.Settings);
    }

    public class AthenaBELVOLIOMedicationSectionFielddata
    {
        [JsonProperty("meddeactivatereasonid")]
        public AthenaBELVOLIODropdown Meddeactivatereasonid { get; set; }
    }

    public class AthenaBELVOLIOMedicationSectionQuestion
    {
        /// <summary>
        /// An absent medicationid leaves 0, as the property is a plain int.
        /// </summary>
        [JsonProperty("medicationid")]
        public int Medicationid { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("sig")]
        public string Sig { get; set; }

        [JsonProperty("startdate")]
        public string Startdate { get; set; }

        [JsonProperty("stopdate")]
        public string Stopdate { get; set; }

        [JsonProperty("meddeactivatereasonid")]
        public string Meddeactivatereasonid { get; set; }

        /// <summary>
        /// Never written to or read from JSON, so a question from FromJson always has false here
        /// and the flag is lost on a ToJson round trip.
        /// </summary>
        [JsonIgnore]
        public bool NewMedication { get; set; }
    }
}
