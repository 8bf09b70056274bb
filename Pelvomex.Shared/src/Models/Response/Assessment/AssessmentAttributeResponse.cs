/*
 * A name-value attribute from the base class, tied to one assessment by AssessmentId.
 */
using Pelvomex.Shared.Models.Response.Abstract;
using System;

namespace Pelvomex.Shared.Models.Response.Assessment
{
    public class AssessmentAttributeResponse : AttributeBaseResponse
    {
        public Guid AssessmentId { get; set; }
    }
}
