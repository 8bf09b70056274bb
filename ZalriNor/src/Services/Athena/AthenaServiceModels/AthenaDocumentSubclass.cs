/*
 * Document class and subclass names, grouped into clinical, encounter and patient-admin sets, plus
 * an enum for document type ids.
 */
namespace ZalriNor.Services.Athena.AthenaServiceModels
{
    public enum AthenaDocumentSubclass
    {
        CLINICALDOCUMENT
    }

    public enum AthenaEncounterDocumentSubclass
    {
        PATIENTHISTORY,
        IMAGEDOC
    }

    public enum AthenaPatientAdminDocumentSubclass
    {
        INSURANCECARD,
        ADMIN
    }

    public enum AthenaDocumentTypeId
    {
    }
}
