/*
 * Builds the form fields for creating a patient case: three values are fixed and three are set by
 * the caller.
 */
using System.Collections.Generic;

namespace ZalriNor.Services.Athena.AthenaServiceModels
{
    public class AthenaPatientCaseRequest
    {
        public string DocumentSource => "OTHER";
        public string DocumentSubclass => "PATIENTCASE";
        public string ProviderId { get; set; }
        public string DepartmentId { get; set; }
        public string InternalNote => "This case was created by pelvomex";
        public string Subject { get; set; }

        /// <summary>
        /// Keys are the property names as written. ProviderId, DepartmentId or Subject left unset
        /// go in as null values rather than being left out.
        /// </summary>
        public Dictionary<string, string> GetAsDictionary()
        {
            return new Dictionary<string, string>
            {
                { "DocumentSource", DocumentSource },
                { "DocumentSubclass", DocumentSubclass },
                { "ProviderId", ProviderId },
                { "DepartmentId", DepartmentId },
                { "InternalNote", InternalNote },
                { "Subject", Subject }
            };
        }
    }
}
