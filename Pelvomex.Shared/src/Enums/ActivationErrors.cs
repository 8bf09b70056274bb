/*
 * Obsolete codes, so any use raises a compiler warning; Unspecified is 0.
 */
namespace Pelvomex.Shared.Enums
{
    [System.Obsolete]
    public enum ActivationErrors
    {
        Unspecified,
        ActivationCodeEmpty,
        ActivationCodeNotFound,
        ActivationCodeExpired
    }
}
