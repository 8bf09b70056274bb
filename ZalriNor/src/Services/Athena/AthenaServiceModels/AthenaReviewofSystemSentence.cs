/*
 * One sentence of a review of systems paragraph. GetParagraphsForApi removes unselected findings
 * from it and drops it when none are left.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ZalriNor.Services.Athena.AthenaServiceModels
{
    public partial class AthenaReviewofSystemSentence
    {
        [JsonProperty("sentenceid")]
        public int Sentenceid { get; set; }

        [JsonProperty("sentencename")]
        public string SentenceName { get; set; }

        [JsonProperty("sentencenote")]
        public string SentenceNote { get; set; }

        [JsonProperty("findings")]
        public List<AthenaReviewofSystemFinding> Findings { get; set; }
    }
}
