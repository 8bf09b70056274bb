using System;
using Pelvomex.Shared.Constants;

namespace Pelvomex.IdentityServer.Shared.Models.UserCredential
{
    /// <summary>
    /// Credentials for the SolvoDorGeneric tenant, carrying only the base patient id.
    /// </summary>
    public class SolvoDorGenericCredentials: UserCredentialsDto
    {
        public override Guid TenantEMSId => TenantEMSConstants.SolvoDorGeneric;
    }
}
