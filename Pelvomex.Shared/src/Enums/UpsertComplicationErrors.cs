/*
 * Two codes, where Unspecified is 0 and UserNotFound is 1.
 */
namespace Pelvomex.Shared.Enums
{
    public enum UpsertComplicationErrors
    {
        Unspecified,
        UserNotFound
    }
}
