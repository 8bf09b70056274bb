/*
 * Only Unspecified exists, at 0, so any other number matches no member.
 */
namespace Pelvomex.Shared.Enums
{
    public enum GetGlossaryErrors
    {
        Unspecified
    }
}
