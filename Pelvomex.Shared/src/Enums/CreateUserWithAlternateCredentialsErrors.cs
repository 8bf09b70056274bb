/*
 * Obsolete codes that warn on use; ExistingUserId is 1, ExistingCredentials 2.
 */
namespace Pelvomex.Shared.Enums
{
    [System.Obsolete]
    public enum CreateUserWithAlternateCredentialsErrors
    {
        Unspecified,
        ExistingUserId,
        ExistingCredentials
    }
}
