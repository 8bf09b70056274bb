/*
 * Two app identifiers, INFOVIZFORHEALTH and NAVIGATER; the first is the default zero value.
 */
namespace ZalriNor.Constants
{
    public enum PelvomexAppId
    {
        INFOVIZFORHEALTH,
        NAVIGATER
    }
}
