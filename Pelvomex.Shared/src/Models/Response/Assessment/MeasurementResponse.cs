/*
 * A named, timestamped measurement value tied to an assessment. QuestionId is nullable, so a
 * measurement need not refer to a question.
 */
using System;

namespace Pelvomex.Shared.Models.Response.Assessment
{
    public class MeasurementResponse
    {

        public Guid Id { get; set; }
        public DateTime DateTime { get; set; }

        public string Name { get; set; }
        public string Value { get; set; }

        public Guid AssessmentId { get; set; }
        public Guid? QuestionId { get; set; }
    }
}
