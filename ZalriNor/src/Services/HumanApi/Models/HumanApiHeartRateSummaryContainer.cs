/*
 * Wraps a top-level JSON array of heart-rate summaries in a model object. Unlike
 * HumanApiHeartRateSummary.FromJson, it deserializes with default settings rather than the shared
 * converter Settings.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

#nullable disable

namespace ZalriNor.Services.HumanApi.Models
{
    public class HumanApiHeartRateSummaryContainer : BaseHumanApiModel
    {
        public List<HumanApiHeartRateSummary> Summaries { get; set; }

        public static HumanApiHeartRateSummaryContainer FromJson(string json) => new HumanApiHeartRateSummaryContainer
        {
            Summaries = JsonConvert.DeserializeObject<List<HumanApiHeartRateSummary>>(json),
        };
    }
}
