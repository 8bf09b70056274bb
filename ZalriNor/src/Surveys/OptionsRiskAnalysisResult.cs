/*
 * Holder that SramSurvey's analysis steps fill with a risk label, summary, ask text, reasons and
 * guides.
 */
namespace ZalriNor.Surveys
{
    using System.Collections.Generic;

    public class OptionsRiskAnalysisResult
    {
        public List<string> Reasons = new List<string>();
        public List<string> Guides = new List<string>();
        public string Risk;
        public string Summary;
        public string Ask;
    }
}
