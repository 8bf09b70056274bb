/*
 * Request carrying the alternate credential with its new values.
 */
using Pelvomex.IdentityServer.Shared.Models.UserCredential;

namespace Pelvomex.IdentityServer.Shared.Models.Requests
{
    public class UserCredentialUpdateRequest
    {
        public UserCredentialsDto AlternateCredential { get; set; }
    }
}
