/*
 * Two gender values, Male and Female; Male is the default zero value.
 */
namespace ZalriNor.Constants
{
    public enum Gender
    {
        Male,
        Female
    }
}
