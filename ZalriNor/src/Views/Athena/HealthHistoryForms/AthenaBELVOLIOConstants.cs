/*
 * Holds the fixed prefix that starts every health-history filter question key.
 */
namespace ZalriNor.Views.Athena.HealthHistoryForms
{
    public static class AthenaBELVOLIOConstants
    {
        public static string QuestionPrefix = "ATHENAHHF";
    }
}
