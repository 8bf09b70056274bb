/*
 * Failure reasons for credential operations; Unspecified is the default.
 */
namespace Pelvomex.IdentityServer.Shared.Enums
{
    public enum UserCredentialsErrors
    {
        Unspecified,
        UserCredentialNotFound,
        DifferentUser,
        ExistingCredentials
    }
}
