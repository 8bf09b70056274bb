/*
 * Implicit values from 0: Unspecified, VisitCannotBeFound, then InvalidPatientImpersonationTicket.
 */
namespace Pelvomex.Shared.Enums
{
    public enum GetCareUpdateErrors
    {
        Unspecified,
        VisitCannotBeFound,
        InvalidPatientImpersonationTicket
    }
}
