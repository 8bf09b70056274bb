/*
 * Focus range choice that camera settings hold as a plain stored value.
 */
namespace Evsanix.DataCapture.Core.Source.Unified
{
    public enum FocusRange
    {
        Full,
        Near,
        Far
    }
}
