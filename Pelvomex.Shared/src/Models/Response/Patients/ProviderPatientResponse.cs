/*
 * Links a user to a provider by their Guids and carries an ExternalId string alongside its own Id.
 */
using System;

namespace Pelvomex.Shared.Models.Response.Patients
{
    public class ProviderPatientResponse
    {

        public Guid Id { get; set; }
        public string ExternalId { get; set; }

        public Guid ProviderId { get; set; }
        public Guid UserId { get; set; }
    }
}
