/*
 * Unspecified is 0 and the default; PayloadTooBig is 1.
 */
namespace Pelvomex.Shared.Enums
{
    public enum InvokePipelineErrors
    {
        Unspecified,
        PayloadTooBig
    }
}
