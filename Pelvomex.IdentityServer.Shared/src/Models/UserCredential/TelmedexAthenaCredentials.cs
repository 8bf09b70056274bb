using System;
using Pelvomex.Shared.Constants;

namespace Pelvomex.IdentityServer.Shared.Models.UserCredential
{
    /// <summary>
    /// Credentials for the TelmedexAthena tenant; the fixed practice id is read-only and stays out of
    /// the dictionary.
    /// </summary>
    public class TelmedexAthenaCredentials: UserCredentialsDto
    {
        public override Guid TenantEMSId => TenantEMSConstants.TelmedexAthena;
        public string PracticeId => "15187";
    }
}
