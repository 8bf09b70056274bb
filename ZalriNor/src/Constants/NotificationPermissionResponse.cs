/*
 * Permission answers. Disabled equals DENIED, so the two cannot be told apart.
 */
namespace ZalriNor.Constants
{
    public enum NotificationPermissionResponse
    {
        GRANTED,
        DENIED,
        Disabled = DENIED
    }
}
