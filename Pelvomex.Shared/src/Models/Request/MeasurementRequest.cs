/*
 * One named measurement value, optionally tied to a question, with extra string attributes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Pelvomex.Shared.Validation;

namespace Pelvomex.Shared.Models.Request
{
    public class MeasurementRequest
    {       
        /// <summary>
        /// Required never fails on a non-nullable Guid or DateTime, so these two checks reject
        /// nothing.
        /// </summary>
        [Required]
        public Guid Id { get; set; }
        
        [Required]
        public DateTime DateTime { get; set; }
        
        [Required]
        public string Name { get; set; }
        
        /// <summary>
        /// A value longer than 1024 characters fails validation.
        /// </summary>
        [Required]
        [MaxLength(1024)]
        public string Value { get; set; }
        
        public Guid? QuestionId { get; set; }

        public IDictionary<String, String> Attributes { get; set; }
    }
}
