/*
 * A provider type's name and its Guid identifier.
 */
using System;

namespace Pelvomex.Shared.Models.Response.Provider
{
    public class ProviderTypeResponse
    {
        public string Name { get; set; }

        public Guid Id { get; set; }
    }
}
