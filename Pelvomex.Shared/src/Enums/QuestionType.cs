/*
 * Byte-backed and numbered 0 to 7 in order, so Radio is the default.
 */
namespace Pelvomex.Shared.Enums
{
    public enum QuestionType: byte
    {
        Radio,
        Checkbox,
        Slider,
        Text,
        Number,
        Date,
        DateTime,
        Time
    }
}
