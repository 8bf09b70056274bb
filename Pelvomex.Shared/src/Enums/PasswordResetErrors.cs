/*
 * Implicit values 0 to 2; Unspecified is the default.
 */
namespace Pelvomex.Shared.Enums
{
    public enum PasswordResetErrors
    {
        Unspecified,
        UserNotFound,
        PasswordResetRequestNotFound
    }
}
