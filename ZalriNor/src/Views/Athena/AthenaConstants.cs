/*
 * Holds shared string constants for these views: question-id prefixes and the user-facing messages
 * for department lookup.
 */
namespace ZalriNor.Views.Athena
{
    public static class AthenaConstants
    {
        public static class Question
        {
            public static string SocialHistoryQuestionIdPrefix = "ATHENASOCIALHISTORY";
            public static string MedicalHistoryQuestionIdPrefix = "ATHENAMEDICALHISTORY";
            public static string ReferralSourceQuestionIdPrefix = "ATHENAREFERRALSOURCEID";
        }

        public static class Messages
        {
            /// <summary>
            /// Shown by the department search when the lookup reports a total count of zero.
            /// </summary>
            public static string NoDepartments = "No departments found";
            public static string ErrorDepartments = "Could not get departments";
        }
    }

}
