/*
 * One rhythm sample, written by Json.NET under the short keys t and v.
 */
using Newtonsoft.Json;

namespace Pelvomex.Shared.Models.HeartData
{
    public class HeartRhythmDataDto
    {
        [JsonProperty("t")]
        public decimal TimeSinceSampleStart { get; set; }
        [JsonProperty("v")]
        public decimal Volts { get; set; }
    }
}
