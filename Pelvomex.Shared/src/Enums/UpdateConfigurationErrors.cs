/*
 * Unspecified is 0 and the default; ConfigurationNotFound is 1.
 */
namespace Pelvomex.Shared.Enums
{
    public enum UpdateConfigurationErrors
    {
        Unspecified,
        ConfigurationNotFound
    }
}
