/*
 * Unspecified is 0 and the default; UserDisabled is 1.
 */
namespace Pelvomex.Shared.Enums
{
    public enum GetUserTokenWithAlternateCredentialsErrors
    {
        Unspecified,
        UserDisabled
    }
}
