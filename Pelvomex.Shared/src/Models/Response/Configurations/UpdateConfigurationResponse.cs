/*
 * Holds a single Guid Id, the only data this response carries.
 */
using System;

namespace Pelvomex.Shared.Models.Response.Configurations
{
    public class UpdateConfigurationResponse
    {
        public Guid Id { get; set; }
    }
}
