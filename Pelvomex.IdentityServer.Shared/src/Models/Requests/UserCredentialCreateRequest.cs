/*
 * Request carrying the alternate credential to create.
 */
using Pelvomex.IdentityServer.Shared.Models.UserCredential;

namespace Pelvomex.IdentityServer.Shared.Models.Requests
{
    public class UserCredentialCreateRequest
    {
        public UserCredentialsDto AlternateCredential { get; set; }
    }
}
