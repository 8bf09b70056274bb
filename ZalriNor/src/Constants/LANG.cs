/*
 * Languages EN and ES. ENGLISH and DEFAULT are aliases equal to EN.
 */
namespace ZalriNor.Constants
{
    public enum LANG
    {
        EN,
        ES,
        ENGLISH = EN,
        DEFAULT = EN
    }
}
