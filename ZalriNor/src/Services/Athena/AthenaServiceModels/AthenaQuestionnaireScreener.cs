/*
 * Holds one scored questionnaire or screener: its template, scoring details, document ids and a
 * list of sections that carry the questions. It has no FromJson of its own and is filled when
 * AthenaQuestionnaireScreenersContainer reads its list.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ZalriNor.Services.Athena.AthenaServiceModels
{
    public partial class AthenaQuestionnaireScreener
    {
        [JsonProperty("metaquestions")]
        public List<AthenaQuestionnaireScreenerMetaquestion> Metaquestions { get; set; }

        [JsonProperty("templatetype")]
        public string TemplateType { get; set; }

        [JsonProperty("templateid")]
        public int TemplateId { get; set; }

        /// <summary>
        /// Nullable so that a missing or null scoreddate stays null instead of taking a default
        /// date.
        /// </summary>
        [JsonProperty("scoreddate")]
        public DateTimeOffset? ScoredDate { get; set; }

        [JsonProperty("questionnaireid")]
        public int QuestionnaireId { get; set; }

        [JsonProperty("scoringstatus")]
        public string ScoringStatus { get; set; }

        [JsonProperty("scoredby")]
        public string Scoredby { get; set; }

        [JsonProperty("sections")]
        public List<AthenaQuestionnaireScreenerSection> Sections { get; set; }

        [JsonProperty("documentids")]
        public List<int> DocumentIds { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("score")]
        public int Score { get; set; }
    }
}
