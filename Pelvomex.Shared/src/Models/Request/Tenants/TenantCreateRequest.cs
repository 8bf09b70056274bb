/*
 * Request to create a tenant with a given id and name.
 */
using System;

namespace Pelvomex.Shared.Models.Request.Tenants
{
    public class TenantCreateRequest
    {
        public Guid Id { get; set; }

        public string Name { get; set; }
    }
}
