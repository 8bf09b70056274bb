/*
 * Maps a medical history question template: a total count and a list of questions, each an id with
 * its text, read and written under Newtonsoft's default settings.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ZalriNor.Services.Athena.AthenaServiceModels
{
    public class AthenaMedicalHistoryTemplate {
        [JsonProperty("totalcount")]
        public long Totalcount { get; set; }

        [JsonProperty("questions")]
        public List<MedicalHistoryQuestion> Questions { get; set; }

        public static AthenaMedicalHistoryTemplate FromJson(string json) => JsonConvert.DeserializeObject<AthenaMedicalHistoryTemplate>(json);

        public string ToJson() => JsonConvert.SerializeObject(this);
    }

    public class MedicalHistoryQuestion
    {
        /// <summary>
        /// Ids and the count are longs, so values above the int range read without overflow.
        /// </summary>
        [JsonProperty("questionid")]
        public long QuestionId { get; set; }

        [JsonProperty("question")]
        public string Question { get; set; }
    }
}
