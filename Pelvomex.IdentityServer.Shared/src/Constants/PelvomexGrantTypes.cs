/*
 * Name of the custom grant type for signing in with alternate credentials.
 */
namespace Pelvomex.IdentityServer.Shared.Constants
{
    public static class PelvomexGrantTypes
    {
        public const string AlternateCredentials = "alternate_credentials";
    }
}
