/*
 * Maps a section of medical questions between JSON and objects: each question carries its text, a
 * form question id and a fields object holding a default answer string, and the section reads and
 * writes through one shared settings object.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ZalriNor.Services.Athena.AthenaServiceModels.BELVOLIO
{
    public class AthenaBELVOLIOMedicalSection : AthenaBELVOLIOSection
    {
        [JsonProperty("questions")]
        public List<AthenaBELVOLIOMedicalSectionQuestion> Questions { get; set; }

        /// <summary>
        /// Reads with the same AthenaBELVOLIOSectionSettings.Settings that ToJson writes with, so a
        /// section read here and written back keeps one set of settings in both directions.
        /// </summary>
        public static AthenaBELVOLIOMedicalSection FromJson(string json) => JsonConvert.DeserializeObject<AthenaBELVOLIOMedicalSection>(json, AthenaBELVOLIOSectionSettings.Settings);

        public override string ToJson() => JsonConvert.SerializeObject(this, AthenaBELVOLIOSectionSettings.Settings);
    }

    public class AthenaBELVOLIOMedicalSectionQuestion
    {
        [JsonProperty("fields")]
        public AthenaBELVOLIOMedicalSectionFields Fields { get; set; }

        [JsonProperty("portalformquestionid")]
        public string Portalformquestionid { get; set; }

        [JsonProperty("text")]
        public string Text { get; set; }
    }

    public class AthenaBELVOLIOMedicalSectionFields
    {
        [JsonProperty("default")]
        public string Default { get; set; }
    }
}
