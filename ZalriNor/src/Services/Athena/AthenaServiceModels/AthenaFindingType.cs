/*
 * Categories a finding can fall into: normal, neutral or abnormal.
 */
namespace ZalriNor.Services.Athena.AthenaServiceModels
{
    public enum AthenaFindingType
    {
        NORMAL,
        NEUTRAL,
        ABNORMAL
    }
}
