using System;
using Pelvomex.Shared.Constants;

namespace Pelvomex.IdentityServer.Shared.Models.UserCredential
{
    /// <summary>
    /// Credentials for the EvriRenGeneric tenant, carrying only the base patient id.
    /// </summary>
    public class EvriRenGenericCredentials: UserCredentialsDto
    {
        public override Guid TenantEMSId => TenantEMSConstants.EvriRenGeneric;
    }
}
