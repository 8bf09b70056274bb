/*
 * Groups the practice id, patient, appointment, department and token values that travel together;
 * AthenaTools treats PracticeId 0 as no access.
 */
using ZalriNor.Models.Other;

namespace ZalriNor.Services.Athena.AthenaServiceModels
{
    public class AthenaApiData
    {
        public int PracticeId;

        public AthenaPatient Patient;
    
        public AthenaAppointment Appointment;

        public AthenaDepartment Department;

        public PelvomexToken ImpersonationUserToken;
    }
}
