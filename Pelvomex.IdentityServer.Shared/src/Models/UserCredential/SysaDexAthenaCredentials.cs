/*
 * Credentials for the SysaDexAthena tenant; unlike the fixed Athena ids, PracticeId is settable
 * here, so it is mapped both ways.
 */
using System;
using Pelvomex.Shared.Constants;

namespace Pelvomex.IdentityServer.Shared.Models.UserCredential
{
    public class SysaDexAthenaCredentials: UserCredentialsDto
    {
        public override Guid TenantEMSId => TenantEMSConstants.SysaDexAthena;
        public string PracticeId { get; set; }
    }
}
