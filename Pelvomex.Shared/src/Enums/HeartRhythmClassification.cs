/*
 * Regular is 0, so an unset value reads as Regular, not NotSet.
 */
namespace Pelvomex.Shared.Enums
{
    public enum HeartRhythmClassification
    {
        Regular,
        Irregular,
        NotSet,
        Inconclusive,
        Unrecognized
    }
}
