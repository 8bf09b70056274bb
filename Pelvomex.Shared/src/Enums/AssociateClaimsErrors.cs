/*
 * Obsolete claim association codes; using them warns. Unspecified is default zero.
 */
namespace Pelvomex.Shared.Enums
{
    [System.Obsolete]
    public enum AssociateClaimsErrors
    {
        Unspecified,
        UserNotFound,
        ClaimCodeNotFound,
        ClaimTemplateNotFound
    }
}
