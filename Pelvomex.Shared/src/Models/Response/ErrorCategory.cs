/*
 * ServerError is 0, so an unset category reads as ServerError.
 */
namespace Pelvomex.Shared.Models.Response
{
    public enum ErrorCategory
    {
        ServerError,
        ValidationException,
        EnumException
    }
}
