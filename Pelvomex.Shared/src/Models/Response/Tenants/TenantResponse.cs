/*
 * A tenant's Id and name, with EMS entries that each resolve their own display name.
 */
using System;
using System.Collections.Generic;

namespace Pelvomex.Shared.Models.Response.Tenants
{
    public class TenantResponse
    {

        public Guid Id { get; set; }
        public string Name { get; set; }

        public List<TenantEMSResponse> ElectronicMedicalRecordSystems { get; set; }
    }
}
