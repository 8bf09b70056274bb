using Newtonsoft.Json;
using System.Collections.Generic;

namespace ZalriNor.Services.Athena.AthenaServiceModels.BELVOLIO

{
    public partial class AthenaBELVOLIOAllergySection : AthenaBELVOLIOSection
    {
        /// <summary>
        /// Allergy section with its own converter settings.
        /// </summary>
        [JsonProperty("fielddata")]
        public AthenaBELVOLIOAllergySectionFielddata Fielddata { get; set; }

        [JsonProperty("questions")]
        public List<AthenaBELVOLIOAllergySectionQuestion> Questions { get; set; }

        /// <summary>
        /// Hides the base FromJson. Calling it through AthenaBELVOLIOSection runs the base version, not
        /// this one.
        /// </summary>
        public new static AthenaBELVOLIOAllergySection FromJson(string json) => JsonConvert.DeserializeObject<AthenaBELVOLIOAllergySection>(json, AthenaBELVOLIOAllergySectionConverter.Settings);

        public override string ToJson() => JsonConvert.SerializeObject(this, AthenaBELVOLIOAllergySectionConverter.Settings);
    }
}
