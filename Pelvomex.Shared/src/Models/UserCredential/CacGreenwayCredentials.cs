/*
 * Credentials with a tenant id fixed by the class and an optional provider id, which passes
 * through the attribute dictionary.
 */
using System;
using Pelvomex.Shared.Constants;

namespace Pelvomex.Shared.Models.UserCredential
{
    [Obsolete]
    public class CacGreenwayCredentials : UserCredentialsDto
    {
        public override Guid TenantEMSId { get { return TenantEMSConstants.CacGreenway; } }
        public Guid? ProviderId { get; set; }
    }
}
