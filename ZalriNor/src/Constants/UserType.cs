namespace ZalriNor.Constants
{
    /// <summary>
    /// Stored by name in the "user_type" attribute.
    /// </summary>
    public enum UserType
    {
        REGULAR,
        PATIENT,
        CLINIC,
        REMOTE
    }
}
