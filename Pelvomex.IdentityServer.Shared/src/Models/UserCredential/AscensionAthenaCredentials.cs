/*
 * Credentials for the AscensionAthena tenant; PracticeId has no setter, so the dictionary mapping
 * neither writes nor sends it.
 */
using System;
using Pelvomex.Shared.Constants;

namespace Pelvomex.IdentityServer.Shared.Models.UserCredential
{
    public class AscensionAthenaCredentials: UserCredentialsDto
    {
        public override Guid TenantEMSId => TenantEMSConstants.AscensionAthena;
        public string PracticeId => "1959516";
    }
}
