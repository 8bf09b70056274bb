/*
 * Top-level wrapper for scored questionnaires and screeners. FromJson is the entry point that
 * fills the whole tree of screeners, sections and questions in one call.
 */
using System.Collections.Generic;

namespace ZalriNor.Services.Athena.AthenaServiceModels
{
    using Newtonsoft.Json;

    public partial class AthenaQuestionnaireScreenersContainer
    {
        [JsonProperty("questionnairescreeners")]
        public List<AthenaQuestionnaireScreener> QuestionnaireScreeners { get; set; }

        [JsonProperty("totalcount")]
        public int TotalCount { get; set; }

        public static AthenaQuestionnaireScreenersContainer FromJson(string json) => JsonConvert.DeserializeObject<AthenaQuestionnaireScreenersContainer>(json);

        public string ToJson() => JsonConvert.SerializeObject(this);

    }
}
