/*
 * Failure reasons for removing a role; Unspecified is the default.
 */
namespace Pelvomex.IdentityServer.Shared.Enums
{
    public enum RemoveRoleErrors
    {
        Unspecified,
        UserNotFound
    }
}
