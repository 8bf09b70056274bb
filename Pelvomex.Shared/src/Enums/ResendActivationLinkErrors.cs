/*
 * Unspecified is 0 and the default; UserNotFound is 1.
 */
namespace Pelvomex.Shared.Enums
{
    public enum ResendActivationLinkErrors
    {
        Unspecified,
        UserNotFound
    }
}
