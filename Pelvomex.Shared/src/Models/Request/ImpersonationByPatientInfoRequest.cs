/*
 * Request identifying a patient by full name, birth date, identifier and SSN, all checked by
 * validation.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Pelvomex.Shared.Models.Request
{
    public class ImpersonationByPatientInfoRequest
    {
        [Required]
        public string FullName { get; set; }

        /// <summary>
        /// The range compares as DateTime, so an unset default value falls below the lower bound
        /// and fails.
        /// </summary>
        [Range(typeof(DateTime), "1900-01-01", "2050-01-01")]
        public DateTime DateOfBirth { get; set; }

        [Required]
        public string PatientIdentifier { get; set; }

        [Required]
        public string SSN { get; set; }
    }
}
