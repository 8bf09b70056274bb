namespace ZalriNor.Views.Core.DonePages
{
    /// <summary>
    /// Names the states of a result bundle; FAILED and BELVOLIO_404 are both terminal but separate, so
    /// callers can tell a missing resource apart from other failures.
    /// </summary>
    public enum DeliveryStatus
    {
        /// <summary>
        /// we haven't processed this bundle yet
        /// </summary>
        NOT_PROCESSED,

        /// <summary>
        /// server currently processing it
        /// </summary>
        IS_PROCESSING,

        /// <summary>
        /// Waits for a check-in before the bundle can be treated as complete.
        /// </summary>
        WAITING_FOR_CHECK_IN,

        /// <summary>
        /// completed
        /// </summary>
        COMPLETED,

        /// <summary>
        /// didnt work!
        /// </summary>
        FAILED,

        /// <summary>
        /// a belvolio 404
        /// </summary>
        BELVOLIO_404
    }
}
