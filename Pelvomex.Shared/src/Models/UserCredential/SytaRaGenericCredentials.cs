/*
 * Credentials subclass that adds only a fixed tenant id taken from TenantEMSConstants.
 */
using System;
using Pelvomex.Shared.Constants;

namespace Pelvomex.Shared.Models.UserCredential
{
    [Obsolete]
    public class SytaRaGenericCredentials : UserCredentialsDto
    {
        public override Guid TenantEMSId { get { return TenantEMSConstants.SytaRaGeneric; } }
    }
}
