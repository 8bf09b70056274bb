/*
 * One entry of a questionnaire and screener list.
 */
namespace ZalriNor.Services.Athena.AthenaServiceModels
{
    using Newtonsoft.Json;

    public partial class AthenaQuestionnaireScreenerListItem
    {
        [JsonProperty("name")]
        public string Name { get; set; }

        /// <summary>
        /// Left out when null. With no string enum converter set, ToJson writes it as its number, 0
        /// or 1.
        /// </summary>
        [JsonProperty("templatetype", NullValueHandling = NullValueHandling.Ignore)]
        public TemplateType? TemplateType { get; set; }

        [JsonProperty("templateid")]
        public long TemplateId { get; set; }
    }

    public enum TemplateType
    {
        QUESTIONNAIRE,
        SCREENER
    }
}
