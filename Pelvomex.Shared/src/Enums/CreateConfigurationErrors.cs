/*
 * Unspecified is 0 and the default; ExistingConfiguration is 1.
 */
namespace Pelvomex.Shared.Enums
{
    public enum CreateConfigurationErrors
    {
        Unspecified,
        ExistingConfiguration
    }
}
