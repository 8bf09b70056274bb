/*
 * One paragraph of a review of systems template. GetParagraphsForApi drops it once its Sentences
 * list is empty.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
namespace ZalriNor.Services.Athena.AthenaServiceModels
{
    public partial class AthenaReviewofSystemParagraph
    {
        [JsonProperty("paragraphname")]
        public string ParagraphName { get; set; }

        [JsonProperty("paragraphid")]
        public int Paragraphid { get; set; }

        [JsonProperty("sentences")]
        public List<AthenaReviewofSystemSentence> Sentences { get; set; }
    }
}
