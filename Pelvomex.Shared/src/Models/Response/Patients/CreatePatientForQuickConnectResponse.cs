/*
 * Groups four Guids for a quick-connect patient: its Id plus the provider, provider-patient and
 * alternate credential ids.
 */
using System;

namespace Pelvomex.Shared.Models.Response.Patients
{
    public class CreatePatientForQuickConnectResponse
    {
        public Guid ProviderId { get; set; }
        public Guid Id { get; set; }
        public Guid ProviderPatientId { get; set; }
        public Guid AlternateCredentialId { get; set; }
    }
}
