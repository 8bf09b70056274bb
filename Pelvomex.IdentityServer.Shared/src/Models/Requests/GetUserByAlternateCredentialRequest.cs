/*
 * Request to look up a user by an alternate credential, typed as any UserCredentialsDto subclass.
 */
using Pelvomex.IdentityServer.Shared.Models.UserCredential;

namespace Pelvomex.IdentityServer.Shared.Models.Requests
{
    public class GetUserByAlternateCredentialRequest
    {
        public UserCredentialsDto AlternateCredential { get; set; }
    }
}
