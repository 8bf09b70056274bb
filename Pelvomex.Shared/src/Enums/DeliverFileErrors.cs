namespace Pelvomex.Shared.Enums
{
    /// <summary>
    /// Values 0 to 3 are implicit; appending keeps existing numbers stable.
    /// </summary>
    public enum DeliverFileErrors {
        Unspecified,
        UserNotFound,
        ConfigurationNotFound,
        UnknownProtocol
    }
}
