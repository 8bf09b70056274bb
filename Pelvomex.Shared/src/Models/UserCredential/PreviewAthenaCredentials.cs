/*
 * Credentials with a fixed tenant id and a read-only fixed practice id. Having no setter, the
 * practice id is skipped by both dictionary mappings.
 */
using System;
using Pelvomex.Shared.Constants;

namespace Pelvomex.Shared.Models.UserCredential
{
    [Obsolete]
    public class PreviewAthenaCredentials : UserCredentialsDto
    {
        public override Guid TenantEMSId { get { return TenantEMSConstants.PreviewAthena; } }
        public string PracticeId { get { return "1959516"; } }
    }
}
