namespace ZalriNor.Surveys
{
    using System;
    /// <summary>
    /// Marked obsolete, so every use raises a compiler warning pointing to PelvomexSurveyConstants.
    /// </summary>
    [Obsolete("Use PelvomexSurveyConstants")]
    public static class SurveyConstants
    {
        public static string SHOULD_SIGN_TELEHEALTH = "should_sign_telehealth";

        public static string FIRST_NAME = "firs_tname";

        public static string FULL_NAME = "full_name";
    }
}
