/*
 * Request that wraps one credentials object, whose concrete subclass fixes its tenant id.
 */
using Pelvomex.Shared.Models.UserCredential;

namespace Pelvomex.Shared.Models.Request
{
    public class AlternateUserTokenRequest
    {
        public UserCredentialsDto UserCredential { get; set; }
    }
}
