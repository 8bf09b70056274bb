namespace ZalriNor.Models.Other
{
    /// <summary>
    /// How a finished assessment is delivered; stored by name in "delivery_type_*" attributes.
    /// </summary>
    public enum DeliveryType
    {
        IGNORE,
        NONE,
        EMAIL,
        DROPBOX,
        EMAIL_AND_DROPBOX,
        BOX,
        TRAC
    }
}
