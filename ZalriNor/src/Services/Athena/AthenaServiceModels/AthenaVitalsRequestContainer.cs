/*
 * Collects vital sign readings into groups and writes them as a JSON array of arrays. Each Add
 * method appends one group. Systolic and diastolic readings travel together in a single group,
 * while heart rate and weight each get their own.
 */
using ZalriNor.Extensions;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace ZalriNor.Services.Athena.AthenaServiceModels
{
    public class AthenaVitalsRequestContainer
    {
        /// <summary>
        /// Getter only: the list is created once and grows through the Add methods.
        /// </summary>
        public List<List<AthenaVitalsRequest>> Vitals { get; } = new List<List<AthenaVitalsRequest>>();

        /// <summary>
        /// Serializes only the groups, not the container itself.
        /// </summary>
        public string ToJson() => JsonConvert.SerializeObject(Vitals);

        /// <summary>
        /// Values are formatted with F0, so they are rounded to whole numbers: 120.6 becomes "121".
        /// </summary>
        public void AddBloodPressure(System.DateTime readingTaken, double sys, double dia)
        {
            Vitals.Add(new List<AthenaVitalsRequest>
            {
                new AthenaVitalsRequest { ClinicalElementId = "VITALS.BLOODPRESSURE.SYSTOLIC", Value = sys.ToString("F0"), ReadingTaken = readingTaken.ToAthenaDateString() },
                new AthenaVitalsRequest { ClinicalElementId = "VITALS.BLOODPRESSURE.DIASTOLIC", Value = dia.ToString("F0"), ReadingTaken = readingTaken.ToAthenaDateString() },
            });
        }

        public void AddHeartRate(System.DateTime readingTaken, double heartRate)
        {
            Vitals.Add(new List<AthenaVitalsRequest>
            {
                new AthenaVitalsRequest { ClinicalElementId = "VITALS.HEARTRATE", Value = heartRate.ToString("F0"), ReadingTaken = readingTaken.ToAthenaDateString() },
            });
        }

        /// <summary>
        /// The reading is written in grams as a whole number, so 70500.4 becomes "70500".
        /// </summary>
        public void AddWeight(System.DateTime readingTaken, double weightInGrams)
        {
            Vitals.Add(new List<AthenaVitalsRequest>
            {
                new AthenaVitalsRequest { ClinicalElementId = "VITALS.WEIGHT", Value = weightInGrams.ToString("F0"), ReadingTaken = readingTaken.ToAthenaDateString() },
            });
        }
    }
    public class AthenaVitalsRequest
    {
        [JsonProperty("clinicalelementid")]
        public string ClinicalElementId { get; set; }

        [JsonProperty("value")]
        public string Value { get; set; }

        [JsonProperty("readingtaken")]
        public string ReadingTaken { get; set; }
    }
}
