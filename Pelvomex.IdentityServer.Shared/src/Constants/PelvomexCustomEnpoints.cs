/*
 * Names for the custom endpoints: plain registration, registration with alternate credentials, and
 * creation of an alternate credential.
 */
namespace Pelvomex.IdentityServer.Shared.Constants
{
    public static class PelvomexCustomEnpoints
    {
        public const string Register = "register_endpoint";
        public const string RegisterWithAlternateCredentials = "register_with_alternate_credentials_endpoint";
        public const string CreateAlternateCredential = "create_alternate_credential_endpoint";
    }
}
