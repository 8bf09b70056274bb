/*
 * A name-value attribute from the base class, tied to a user by UserId.
 */
using Pelvomex.Shared.Models.Response.Abstract;
using System;

namespace Pelvomex.Shared.Models.Response.Patients
{
    public class UserAttributeResponse : AttributeBaseResponse
    {
        public Guid UserId { get; set; }
    }
}
