using System;
using Pelvomex.Shared.Constants;

namespace Pelvomex.IdentityServer.Shared.Models.UserCredential
{
    /// <summary>
    /// Credentials for the ObneVexGeneric tenant, carrying only the base patient id.
    /// </summary>
    public class ObneVexGenericCredentials: UserCredentialsDto
    {
        public override Guid TenantEMSId => TenantEMSConstants.ObneVexGeneric;
    }
}
