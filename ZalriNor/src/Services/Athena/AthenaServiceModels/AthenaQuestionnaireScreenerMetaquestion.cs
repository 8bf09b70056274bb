/*
 * Holds the text of one meta question from a scored questionnaire.
 */
namespace ZalriNor.Services.Athena.AthenaServiceModels
{
    using Newtonsoft.Json;

    public partial class AthenaQuestionnaireScreenerMetaquestion
    {
        [JsonProperty("questiontext")]
        public string Questiontext { get; set; }
    }
}
