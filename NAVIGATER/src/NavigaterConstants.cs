/*
 * Holds the fixed ids for the two local notifications and the secure-storage key names for
 * notification scheduling state and the patient-gone and last-active timestamps.
 */
namespace NAVIGATER
{
    public static class NavigaterConstants
    {

        public static class Notification
        {
            /// <summary>
            /// Show and Cancel calls share these ids.
            /// </summary>
            public static int PostDispositionSurveyNotificationId = 100;
            public static int SignOutReminderNotificationId = 101;
        }

        public static class ApplicationProperty
        {
            public static string ScheduledNotificationDateTime = "ScheduledNotificationDateTime";
            public static string ScheduledNotificationCount = "ScheduledNotificationCount";
            public static string PatientGoneMessageDateTime = "PatientGoneMessageDateTime";
            public static string LastActiveDateTime = "LastActiveDateTime";

        }


    }
}
