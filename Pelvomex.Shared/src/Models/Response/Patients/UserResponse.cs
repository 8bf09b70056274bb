/*
 * A user with an email, name-value attributes and provider-patient links. Both lists stay null
 * unless they are set.
 */
using System;
using System.Collections.Generic;

namespace Pelvomex.Shared.Models.Response.Patients
{
    public class UserResponse
    {
        public Guid Id { get; set; }
        public string EmailAddress { get; set; }
        public List<UserAttributeResponse> Attributes { get; set; }
        public List<ProviderPatientResponse> ProviderPatients { get; set; }
    }
}
