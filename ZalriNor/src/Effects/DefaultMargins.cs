/*
 * Margin and padding choices, each holding only None.
 */
namespace ZalriNor.Effects
{
    public enum DefaultMargins
    {
        None
    }

    public enum DefaultPaddings
    {
        None
    }
}
