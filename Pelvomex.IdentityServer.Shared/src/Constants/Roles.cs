/*
 * Role name strings; TenantAdmin has a dot in its value, so comparisons must use the exact text.
 */
namespace Pelvomex.IdentityServer.Shared.Constants
{
    public static class Roles
    {
        public const string Provider = "Provider";
        public const string Patient = "Patient";
        public const string TenantAdmin = "Tenant.Admin";
        public const string Admin = "Admin";
        
        public const string UserCreator = "UserCreator";
    }
}
