/*
 * Credentials for the PreviewAthena tenant; its fixed, getter-only PracticeId stays out of the
 * dictionary mapping.
 */
using System;
using Pelvomex.Shared.Constants;

namespace Pelvomex.IdentityServer.Shared.Models.UserCredential
{
    public class PreviewAthenaCredentials: UserCredentialsDto
    {
        public override Guid TenantEMSId => TenantEMSConstants.PreviewAthena;
        public string PracticeId => "1959516";
    }
}
