namespace ZalriNor.Constants
{
    /// <summary>
    /// Stored by name in the "notification_frequency" attribute; EVERYDAY is the settings page's
    /// name for DAILY.
    /// </summary>
    public enum NotificationFrequency
    {
        NEVER,
        TWO_THREE_TIMES_WEEK,
        FOUR_FIVE_TIMES_WEEK,
        DAILY,
        EVERYDAY = DAILY
    }
}
