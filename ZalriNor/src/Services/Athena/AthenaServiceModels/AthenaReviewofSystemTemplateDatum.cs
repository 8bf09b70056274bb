/*
 * Names one template, by name and id, listed in a review of systems template.
 */
using Newtonsoft.Json;

namespace ZalriNor.Services.Athena.AthenaServiceModels
{
    public partial class AthenaReviewofSystemTemplateDatum
    {
        [JsonProperty("templatename")]
        public string TemplateName { get; set; }

        [JsonProperty("templateid")]
        public int Templateid { get; set; }
    }
}
