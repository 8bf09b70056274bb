/*
 * Reasons for a no-show; NONE is the only value and the default.
 */
namespace ZalriNor.Models.Touch
{
    public enum NoShowReason
    {
        NONE
    }
}
