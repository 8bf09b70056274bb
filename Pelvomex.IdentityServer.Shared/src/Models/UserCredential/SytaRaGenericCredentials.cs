using System;
using Pelvomex.Shared.Constants;

namespace Pelvomex.IdentityServer.Shared.Models.UserCredential
{
    /// <summary>
    /// Credentials for the SytaRaGeneric tenant, carrying only the base patient id.
    /// </summary>
    public class SytaRaGenericCredentials: UserCredentialsDto
    {
        public override Guid TenantEMSId => TenantEMSConstants.SytaRaGeneric;
    }
}
