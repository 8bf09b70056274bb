/*
 * Credentials with a fixed tenant id and a settable practice id, so the practice id is stored in
 * the attribute dictionary.
 */
using System;
using Pelvomex.Shared.Constants;

namespace Pelvomex.Shared.Models.UserCredential
{
    [Obsolete]
    public class SysaDexAthenaCredentials : UserCredentialsDto
    {
        public override Guid TenantEMSId { get { return TenantEMSConstants.SysaDexAthena; } }
        public string PracticeId { get; set; }
    }
}
