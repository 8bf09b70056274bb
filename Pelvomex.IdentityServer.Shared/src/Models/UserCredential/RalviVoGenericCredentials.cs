using System;
using Pelvomex.Shared.Constants;

namespace Pelvomex.IdentityServer.Shared.Models.UserCredential
{
    /// <summary>
    /// Credentials for the RalviVoGeneric tenant, carrying only the base patient id.
    /// </summary>
    public class RalviVoGenericCredentials: UserCredentialsDto
    {
        public override Guid TenantEMSId => TenantEMSConstants.RalviVoGeneric;
    }
}
