namespace ZalriNor.Surveys
{
    /// <summary>
    /// Each subclass supplies the GarradexRiskAssessmentSurvey that its case runs against.
    /// </summary>
    public abstract class GarradexRiskAssessmentTestCase
    {
        public abstract GarradexRiskAssessmentSurvey GetSurvey();
    }
}
