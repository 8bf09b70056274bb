/*
 * One finding within a review of systems sentence, with its options, free text and selection flag.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ZalriNor.Services.Athena.AthenaServiceModels
{
    public partial class AthenaReviewofSystemFinding
    {
        [JsonProperty("findingname")]
        public string FindingName { get; set; }

        [JsonProperty("freetext")]
        public string FreeText { get; set; }

        [JsonProperty("contradictionids")]
        public List<int> Contradictionids { get; set; }

        [JsonProperty("selectedoptions")]
        public List<string> SelectedOptions { get; set; }

        [JsonProperty("findingid")]
        public int Findingid { get; set; }

        [JsonProperty("findingtype")]
        public AthenaFindingType FindingType { get; set; }

        [JsonProperty("genericfindingname")]
        public string GenericFindingName { get; set; }

        /// <summary>
        /// Nullable and omitted from the output when null. A missing medcinid reads as null.
        /// </summary>
        [JsonProperty("medcinid", NullValueHandling = NullValueHandling.Ignore)]
        public int? Medcinid { get; set; }

        /// <summary>
        /// GetParagraphsForApi keeps only findings where this is true. A missing selected key reads
        /// as false, so that finding is dropped.
        /// </summary>
        [JsonProperty("selected")]
        public bool Selected { get; set; }

        [JsonProperty("optionlists")]
        public List<string> OptionLists { get; set; }
    }
}
