/*
 * Response pairing the stored alternate credential with the claims created for it.
 */
using System.Collections.Generic;
using Pelvomex.IdentityServer.Shared.Models.UserCredential;

namespace Pelvomex.IdentityServer.Shared.Models.Responses
{
    public class UserCredentialCreateResponse
    {
        public IEnumerable<UserClaimDto> CreatedClaims { get; set; }
        public UserCredentialsDto AlternateCredential { get; set; }
    }
}
