/*
 * Credentials for the EnvisionGeneric tenant, carrying only the base patient id.
 */
using System;
using Pelvomex.Shared.Constants;

namespace Pelvomex.IdentityServer.Shared.Models.UserCredential
{
    public class EnvisionGenericCredentials: UserCredentialsDto
    {
        public override Guid TenantEMSId => TenantEMSConstants.EnvisionGeneric;
    }
}
