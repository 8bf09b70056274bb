/*
 * Holds a review of systems template and builds the trimmed paragraph list sent back to the API.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace ZalriNor.Services.Athena.AthenaServiceModels
{
    public class AthenaReviewOfSystemsTemplate
    {
        [JsonProperty("templatedata")]
        public List<AthenaReviewofSystemTemplateDatum> Templatedata { get; set; }

        [JsonProperty("reviewofsystems")]
        public List<AthenaReviewofSystemParagraph> Paragraphs { get; set; }

        [JsonProperty("hpitoros")]
        public bool Hpitoros { get; set; }

        [JsonProperty("templates")]
        public List<string> Templates { get; set; }

        public string ToJson() => JsonConvert.SerializeObject(this);

        public static AthenaReviewOfSystemsTemplate FromJson(string json) => JsonConvert.DeserializeObject<AthenaReviewOfSystemsTemplate>(json);

        /// <summary>
        /// Works on a copy made by a JSON round trip, so this template keeps its findings.
        /// Unselected findings are removed first, then empty sentences, then empty paragraphs: a
        /// paragraph whose only sentence has no selected finding is dropped.
        /// </summary>
        public string GetParagraphsForApi()
        {
            AthenaReviewOfSystemsTemplate clone = AthenaReviewOfSystemsTemplate.FromJson(ToJson());

            // Holds the clone's own paragraph objects, so the removals made in the loop show
            // through it.
            List<AthenaReviewofSystemParagraph> newList = new List<AthenaReviewofSystemParagraph>(clone.Paragraphs);

            foreach (AthenaReviewofSystemParagraph paragraph in clone.Paragraphs)
            {
                foreach (AthenaReviewofSystemSentence sentence in paragraph.Sentences)
                {
                    sentence.Findings.RemoveAll(f => f.Selected == false);
                }
                paragraph.Sentences.RemoveAll(s => s.Findings.Count == 0);
            }
            newList.RemoveAll(p => p.Sentences.Count == 0);
            return JsonConvert.SerializeObject(newList);
        }
    }
}
