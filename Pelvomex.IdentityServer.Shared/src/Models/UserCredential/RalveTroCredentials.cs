/*
 * Credentials for the RalveTro tenant: name parts, birth date and an optional provider id, which
 * is left out of the dictionary when null.
 */
using System;
using Pelvomex.Shared.Constants;

namespace Pelvomex.IdentityServer.Shared.Models.UserCredential
{
    public class RalveTroCredentials: UserCredentialsDto
    {
        public override Guid TenantEMSId => TenantEMSConstants.RalveTro;
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string MiddleInitial { get; set; }
        public DateTime DateOfBirth { get; set; }
        public Guid? ProviderId { get; set; }
    }
}
