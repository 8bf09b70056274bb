/*
 * Holds survey page data keys for patient names, a minor's name and a date of birth.
 */
namespace ZalriNor.Surveys
{
    public static class PelvomexSurveyConstants
    {
        public static class DataForPages
        {
            /// <summary>
            /// Each value spells its constant's name exactly, so renaming a constant leaves the key
            /// text unchanged.
            /// </summary>
            public const string PatientFullName = "PatientFullName";
            public const string PatientFirstName = "PatientFirstName";
            public const string PatientLastName = "PatientLastName";
            public const string MinorName = "MinorName";
            public const string DateOfBirth = "DateOfBirth";
        }
    }
}
