/*
 * Input kinds a question can have: list, icon, multi-select and slider choices, or typed fields
 * such as dates, phone, ZIP, height and weight.
 */
namespace ZalriNor.Models.Question
{
    public enum QuestionType
    {
        LIST_VERTICAL,
        LIST_HORIZONTAL,
        ICON_SELECT,
        MULTI_SELECT,
        SLIDER,
        TEXT,
        EXTENDEDTEXT,
        INT,
        DOUBLE,
        MONEY,
        DATE,
        MONTHYEAR,
        YEAR,
        PHONE,
        EMAIL,
        SSN,
        ZIP,
        ADDRESS,
        HEIGHT,
        WEIGHT
    }
}
