using System;

namespace Pelvomex.Shared.Models.Request.Provider
{
    public class ProviderCreateRequest
    {
        public Guid Id {get;set;}
        public String FirstName {get;set;}
        public String LastName {get;set;}
        public Guid ProviderTypeId { get; set; }
        /// <summary>
        /// A provider is tied to a tenant only when it is created.
        /// </summary>
        public Guid TenantId { get; set; }
    }
}
