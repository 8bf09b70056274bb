/*
 * The first name, last name, provider type and Id of a newly created provider.
 */
using System;

namespace Pelvomex.Shared.Models.Response.Provider
{
    public class ProviderCreateResponse
    {
        public string FirstName { get; set; }

        public string LastName { get; set; }

        public Guid ProviderTypeId { get; set; }

        public Guid Id { get; set; }
    }
}
