/*
 * Request body carrying an alternate credential to obtain a token.
 */
using Pelvomex.IdentityServer.Shared.Models.UserCredential;

namespace Pelvomex.IdentityServer.Shared.Models.Requests
{
    public class AlternateUserTokenRequest
    {
        public UserCredentialsDto AlternateCredential { get; set; }
        
    }
}
