/*
 * Defines an eight-item questionnaire in which every item is rated on the same 0–5 horizontal
 * scale, with wording for both ends, and scores an assessment by adding up its measurement values.
 * The constructor registers the items in order COPD1 to COPD8, and GetScore reads the assessment's
 * measurements directly.
 */
namespace ZalriNor.QuestionHandlers.Other
{
    using System.Linq;
    using ZalriNor.Constants;
    using ZalriNor.Models.Question;
    using ZalriNor.Models.Realm;

    public class CopdQuestionHandler : AbstractPelvomexQuestionHandler
    {
        public CopdQuestionHandler()
        {
            // One list instance is passed to all eight questions; each step's label is its own
            // number, and the values run from 0 to 5.
            AnswerValueList COPDLIST = new AnswerValueList(QuestionType.LIST_HORIZONTAL)
                .Add("0", 0)
                .Add("1", 1)
                .Add("2", 2)
                .Add("3", 3)
                .Add("4", 4)
                .Add("5", 5);

            // The slider hints name only the two ends and pass null for the middle. On every item
            // the high end is worded as the worse state, including COPD6 and COPD8, where the
            // labels read in reverse order.
            this.AddQuestion(new PelvomexQuestion("COPD1", "Coughing", "Frequency of my coughing", COPDLIST)
                .AddSliderHint(LANG.EN, "Never", null, "All the time"));

            this.AddQuestion(new PelvomexQuestion("COPD2", "Phlegm", "Amount of phlegm (mucus) in my chest", COPDLIST)
                .AddSliderHint(LANG.EN, "None", null, "Full"));

            this.AddQuestion(new PelvomexQuestion("COPD3", "Chest Tightness", "Overall Tightness in my chest", COPDLIST)
                .AddSliderHint(LANG.EN, "Not tight", null, "Very tight"));

            this.AddQuestion(new PelvomexQuestion("COPD4", "Breathlessness", "Walking up a hill or one flight of stairs makes me", COPDLIST)
                .AddSliderHint(LANG.EN, "Not breathless", null, "Very breathless"));

            this.AddQuestion(new PelvomexQuestion("COPD5", "Daily Activities (ADLs)", "Doing activities at home I feel", COPDLIST)
                .AddSliderHint(LANG.EN, "Not limited", null, "Very limited"));

            this.AddQuestion(new PelvomexQuestion("COPD6", "Confidence", "When I leave my home I feel", COPDLIST)
                .AddSliderHint(LANG.EN, "Very confident", null, "Not confident at all"));

            this.AddQuestion(new PelvomexQuestion("COPD7", "Sleep", "Quality of sleep", COPDLIST)
                .AddSliderHint(LANG.EN, "Uninterrupted", null, "Interrupted"));

            this.AddQuestion(new PelvomexQuestion("COPD8", "Energy", "Overall energy", COPDLIST)
                .AddSliderHint(LANG.EN, "Lots of energy", null, "None at all"));
        }

        public override double GetScore(Assessment assessment)
        {
            // Adds up every measurement in the assessment, passing 0 to VaDo, without filtering by
            // the COPD ids; eight answers of 5 give 40, and eight answers of 0 give 0.
            return assessment.Measurements.Sum((m) => { return m.VaDo(0); });
        }
    }
}
