using System;
using Pelvomex.Shared.Constants;

namespace Pelvomex.IdentityServer.Shared.Models.UserCredential
{
    /// <summary>
    /// Credentials for the GarlariaGreenway tenant; an empty dictionary value maps ProviderId back
    /// to null.
    /// </summary>
    public class GarlariaGreenwayCredentials: UserCredentialsDto
    {
        public override Guid TenantEMSId => TenantEMSConstants.CacGreenway;
        public Guid? ProviderId { get; set; }
    }
}
