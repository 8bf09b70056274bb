/*
 * Members are numbered explicitly from 1 to 20, so reordering them keeps every value. No member is
 * 0, so default(CareUpdateCategories) or an unset number matches no name.
 */
namespace Pelvomex.Shared.Models.CareUpdate
{
    public enum CareUpdateCategories
    {
        Welcome = 1,
        EdArrived = 2,
        Register = 3,
        ChiefComplaint = 4,
        TriageStarted = 5,
        TriageCategory = 6,
        RapidDecisionUnit = 7,
        Consultation = 8,
        FirstProviderEvaluation = 9,
        Diagnosis = 10,
        RoomOrBed = 11,
        Observation = 12,
        LabOrder = 13,
        Disposition = 14,
        Discharge = 15,
        CareTeam = 16,
        ImagingOrder = 17,
        ImagingEnded = 18,
        BestPractice = 19,
        SettingExpection = 20

    }
}
