/*
 * One question in a questionnaire section, with its answer and the answers that may be chosen.
 */
using System.Collections.Generic;

namespace ZalriNor.Services.Athena.AthenaServiceModels
{
    using Newtonsoft.Json;

    public partial class AthenaQuestionnaireScreenerQuestionlist
    {
        [JsonProperty("key")]
        public string Key { get; set; }

        [JsonProperty("questionid")]
        public int Questionid { get; set; }

        [JsonProperty("answer")]
        public string Answer { get; set; }

        [JsonProperty("possibleanswers")]
        public List<string> PossibleAnswers { get; set; }

        [JsonProperty("question")]
        public string Question { get; set; }

        /// <summary>
        /// Nullable so that a missing hidden flag stays null rather than reading as false.
        /// </summary>
        [JsonProperty("hidden")]
        public bool? Hidden { get; set; }
    }
}
