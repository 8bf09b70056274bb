namespace ZalriNor.Models.Realm
{
    /// <summary>
    /// Status of a stored record: NEW is made on the device and not yet sent, NONE is in step
    /// with the server.
    /// </summary>
    public enum MeasurementStatus
    {
        NEW = 0,
        NONE = 1
    }
}
