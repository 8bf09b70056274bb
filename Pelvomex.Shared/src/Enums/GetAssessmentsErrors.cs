/*
 * Unspecified is 0 and the default; NotAPatientOfProvider is 1.
 */
namespace Pelvomex.Shared.Enums
{
    public enum GetAssessmentsErrors
    {
        Unspecified,
        NotAPatientOfProvider
    }
}
