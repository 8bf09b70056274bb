/*
 * Failure reasons for creating a user, plain or with alternate credentials; Unspecified is zero,
 * the default value.
 */
namespace Pelvomex.IdentityServer.Shared.Enums
{
    public enum CreateUserErrors
    {
        Unspecified,
        ExistingEmailAddress
    }
    
    public enum CreateUserWithAlternateCredentialsErrors
    {
        Unspecified,
        ExistingUserId,
        ExistingCredentials,
        ExistingEmailAddress
    }
}
