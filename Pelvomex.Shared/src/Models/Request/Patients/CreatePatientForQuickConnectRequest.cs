/*
 * Request to create a patient, with attributes, tenant, optional provider, alternate credential
 * fields, email and claims, all kept as string dictionaries.
 */
using System;
using System.Collections.Generic;

namespace Pelvomex.Shared.Models.Request.Patients
{
    public class CreatePatientForQuickConnectRequest
    {
        public IDictionary<string, string> PatientAttributes { get; set; }
        public Guid TenantEMSId { get; set; }
        /// <summary>
        /// Nullable, so the provider is optional.
        /// </summary>
        public Guid? ProviderId { get; set; }
        [Obsolete]
        public Guid ApplicationId { get; set; }
        public IDictionary<string, string> AlternateCredential { get; set; }
        public string EmailAddress { get; set; }
        public IDictionary<string, string> Claims { get; set; }
    }
}
