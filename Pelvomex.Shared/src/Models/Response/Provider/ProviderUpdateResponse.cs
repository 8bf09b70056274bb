/*
 * The same four fields as ProviderCreateResponse, returned for an updated provider.
 */
using System;

namespace Pelvomex.Shared.Models.Response.Provider
{
    public class ProviderUpdateResponse
    {
        public string FirstName { get; set; }

        public Guid Id { get; set; }

        public string LastName { get; set; }

        public Guid ProviderTypeId { get; set; }
    }
}
