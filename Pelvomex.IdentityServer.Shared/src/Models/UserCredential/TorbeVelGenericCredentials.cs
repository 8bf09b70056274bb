using System;
using Pelvomex.Shared.Constants;

namespace Pelvomex.IdentityServer.Shared.Models.UserCredential
{
    /// <summary>
    /// Credentials for the TorbeVelGeneric tenant, carrying only the base patient id.
    /// </summary>
    public class TorbeVelGenericCredentials: UserCredentialsDto
    {
        public override Guid TenantEMSId => TenantEMSConstants.TorbeVelGeneric;
    }
}
