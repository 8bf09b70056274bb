using System;
using Pelvomex.Shared.Constants;

namespace Pelvomex.IdentityServer.Shared.Models.UserCredential
{
    /// <summary>
    /// Credentials for the QuavaniaAthena tenant; the practice id is fixed and read-only, so it is
    /// never written by MapFromDictionary or sent by MapToDictionary.
    /// </summary>
    public class QuavaniaAthenaCredentials: UserCredentialsDto
    {
        public override Guid TenantEMSId => TenantEMSConstants.QuavaniaAthena;
        public string PracticeId => "12632";

    }
}
