/*
 * Reads social history templates, each with its ordered questions, from a JSON array.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace ZalriNor.Services.Athena.AthenaServiceModels
{
    public class AthenaSocialHistoryTemplate
    {
        [JsonProperty("templatename")]
        public string TemplateName { get; set; }

        [JsonProperty("templateid")]
        public long TemplateId { get; set; }

        [JsonProperty("questions")]
        public List<SocialHistoryQuestion> Questions { get; set; }

        /// <summary>
        /// Returns a list, so the JSON must be an array of templates. A single object fails to
        /// deserialize.
        /// </summary>
        public static List<AthenaSocialHistoryTemplate> FromJson(string json) => JsonConvert.DeserializeObject<List<AthenaSocialHistoryTemplate>>(json);

        public string ToJson() => JsonConvert.SerializeObject(this);
    }

    public class SocialHistoryQuestion
    {
        [JsonProperty("question")]
        public string QuestionQuestion { get; set; }

        [JsonProperty("ordering")]
        public long Ordering { get; set; }

        /// <summary>
        /// Each option is a string-to-string map as read from the JSON.
        /// </summary>
        [JsonProperty("options")]
        public List<Dictionary<string, string>> Options { get; set; }

        /// <summary>
        /// Read from the inputtype text into one of the InputType members, and written back as its
        /// number by ToJson.
        /// </summary>
        [JsonProperty("inputtype")]
        public InputType InputType { get; set; }

        [JsonProperty("questionid")]
        public long QuestionId { get; set; }

        [JsonProperty("key")]
        public string Key { get; set; }
    }

    public enum InputType
    {
        Autocomplete,
        Dropdown,
        Freetext,
        Numeric,
        YesNo,
        Date
    }
}
