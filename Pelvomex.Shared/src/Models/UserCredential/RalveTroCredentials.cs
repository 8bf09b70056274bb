/*
 * Credentials with a fixed tenant id plus name parts, birth date and optional provider id. The
 * birth date passes through the dictionary in the universal sortable pattern.
 */
using System;
using Pelvomex.Shared.Constants;

namespace Pelvomex.Shared.Models.UserCredential
{
    [Obsolete]
    public class RalveTroCredentials : UserCredentialsDto
    {
        public override Guid TenantEMSId { get { return TenantEMSConstants.RalveTro; } }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string MiddleInitial { get; set; }
        public DateTime DateOfBirth { get; set; }
        public Guid? ProviderId { get; set; }
    }
}
