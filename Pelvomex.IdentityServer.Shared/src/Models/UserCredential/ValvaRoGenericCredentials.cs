using System;
using Pelvomex.Shared.Constants;

namespace Pelvomex.IdentityServer.Shared.Models.UserCredential
{
    /// <summary>
    /// Credentials for the ValvaRoGeneric tenant, carrying only the base patient id.
    /// </summary>
    public class ValvaRoGenericCredentials: UserCredentialsDto
    {
        public override Guid TenantEMSId => TenantEMSConstants.ValvaRoGeneric;
    }
}
