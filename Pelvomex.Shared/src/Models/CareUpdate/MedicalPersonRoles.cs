/*
 * The single role is numbered 1, so zero matches no named member.
 */
namespace Pelvomex.Shared.Models.CareUpdate
{
    public enum MedicalPersonRoles
    {
        AttendingPhysicianOrResident = 1
    }
}
