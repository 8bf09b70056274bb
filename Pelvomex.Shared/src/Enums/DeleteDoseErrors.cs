/*
 * Implicit values 0 to 2, so default(DeleteDoseErrors) reads as Unspecified.
 */
namespace Pelvomex.Shared.Enums
{
    public enum DeleteDoseErrors
    {
        Unspecified,
        UserNotFound,
        DoseNotFound
    }
}
