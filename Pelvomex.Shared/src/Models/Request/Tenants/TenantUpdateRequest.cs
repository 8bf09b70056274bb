/*
 * Request to rename the tenant with the given id.
 */
using System;

namespace Pelvomex.Shared.Models.Request.Tenants
{
    public class TenantUpdateRequest
    {
        public string Name { get; set; }

        public Guid Id { get; set; }
    }
}
