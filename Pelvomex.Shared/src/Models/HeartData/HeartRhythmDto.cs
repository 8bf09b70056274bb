/*
 * One recorded heart rhythm: id, date, external id, average rate, classification and its voltage
 * samples, each timed from the sample start.
 */
using System;
using System.Collections.Generic;
using Pelvomex.Shared.Enums;

namespace Pelvomex.Shared.Models.HeartData
{
    public class HeartRhythmDto
    {
        public Guid Id { get; set; }

        public DateTime Date { get; set; }

        public string ExternalId { get; set; }

        public Decimal AverageHeartRate { get; set; }

        public HeartRhythmClassification Classification { get; set; }

        public IEnumerable<HeartRhythmDataDto> Data { get; set; }
    }
}
