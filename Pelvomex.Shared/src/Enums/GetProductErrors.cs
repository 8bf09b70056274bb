/*
 * Unspecified is 0 and the default; ProductNotFound is 1.
 */
namespace Pelvomex.Shared.Enums
{
    public enum GetProductErrors {
        Unspecified,
        ProductNotFound
    }
}
