/*
 * Obsolete codes, so any use warns; Unspecified is 0.
 */
namespace Pelvomex.Shared.Enums
{
    [System.Obsolete]
    public enum UserCredentialsErrors
    {
        Unspecified,
        UserCredentialNotFound,
        DifferentUser
    }
}
