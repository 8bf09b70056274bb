/*
 * Flat view of a stored credential: its id, tenant, owning user and patient id.
 */
using System;
namespace Pelvomex.IdentityServer.Shared.Models.Responses
{
    public class UserCredentialResponse
    {
        public Guid Id { get; set; }
        public Guid TenantEMSId { get; set; }
        public Guid UserId { get; set; }
        public string PatientId { get; set; }
    }
}
