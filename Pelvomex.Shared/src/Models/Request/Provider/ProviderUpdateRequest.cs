using System;

namespace Pelvomex.Shared.Models.Request.Provider
{
    public class ProviderUpdateRequest
    {
        public Guid Id {get;set;}
        public String FirstName {get;set;}
        public String LastName {get;set;}

        /// <summary>
        /// The update request has no TenantId, so the tenant is not changed.
        /// </summary>
        public Guid ProviderTypeId { get; set; }
    }
}
