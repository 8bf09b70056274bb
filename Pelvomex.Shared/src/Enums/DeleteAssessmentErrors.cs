/*
 * Implicitly numbered from Unspecified = 0; reordering members changes stored numbers.
 */
namespace Pelvomex.Shared.Enums
{
    public enum DeleteAssessmentErrors
    {
        Unspecified,
        UserNotFound,
        AssessmentNotFound
    }
}
