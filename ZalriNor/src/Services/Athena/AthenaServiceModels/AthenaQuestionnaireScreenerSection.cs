/*
 * One titled section of a scored questionnaire, holding its questions in the order the JSON gives
 * them.
 */
using System.Collections.Generic;

namespace ZalriNor.Services.Athena.AthenaServiceModels
{
    using Newtonsoft.Json;

    public partial class AthenaQuestionnaireScreenerSection
    {
        [JsonProperty("headertext")]
        public string HeaderText { get; set; }

        [JsonProperty("questionlist")]
        public List<AthenaQuestionnaireScreenerQuestionlist> QuestionList { get; set; }
    }
}
