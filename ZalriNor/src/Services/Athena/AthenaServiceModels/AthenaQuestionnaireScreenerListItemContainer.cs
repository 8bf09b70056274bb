/*
 * Wraps the questionnaire and screener list with its total count. ToJson and FromJson use default
 * Json.NET settings, so TemplateType values are written as numbers.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
namespace ZalriNor.Services.Athena.AthenaServiceModels
{
    public partial class AthenaQuestionnaireScreenerListItemContainer
    {
        public string ToJson() => JsonConvert.SerializeObject(this);

        public static AthenaQuestionnaireScreenerListItemContainer FromJson(string json) => JsonConvert.DeserializeObject<AthenaQuestionnaireScreenerListItemContainer>(json);

        [JsonProperty("questionnairescreeners")]
        public List<AthenaQuestionnaireScreenerListItem> QuestionnaireScreeners { get; set; }

        [JsonProperty("totalcount")]
        public long TotalCount { get; set; }
    }
}
