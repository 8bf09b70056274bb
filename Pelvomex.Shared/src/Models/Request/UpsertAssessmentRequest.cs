/*
 * Request to create or replace an assessment by id, with its time, measurements and attributes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Pelvomex.Shared.Models.Request
{
    public class UpsertAssessmentRequest
    {
        [Required]
        public Guid Id { get; set; }

        [Required]
        public DateTime DateTime { get; set; }

        public ICollection<MeasurementRequest> Measurements { get; set; }

        public IDictionary<string, string> Attributes { get; set; }
    }
}
