/*
 * Two credentials classes, each with its own fixed tenant id and a read-only fixed practice id.
 * Having no setter, the practice id is left out by MapToDictionary and ignored by
 * MapFromDictionary.
 */
using System;
using Pelvomex.Shared.Constants;

namespace Pelvomex.Shared.Models.UserCredential
{
    [Obsolete]
    public class QuavaniaAthenaCredentials : UserCredentialsDto
    {
        public override Guid TenantEMSId { get { return TenantEMSConstants.QuavaniaAthena; } }
        public string PracticeId { get { return "12632"; } }
    }

    [Obsolete]
    public class AscensionAthenaCredentials : UserCredentialsDto
    {
        public override Guid TenantEMSId { get { return TenantEMSConstants.AscensionAthena; } }
        public string PracticeId { get { return "1959516"; } }
    }
}
