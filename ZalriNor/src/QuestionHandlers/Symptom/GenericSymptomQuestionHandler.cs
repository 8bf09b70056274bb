/*
 * Builds one mandatory severity slider titled with the symptom name passed in. The slider has 91
 * internal steps from 10 to 100, displayed as whole numbers from 1 to 10.
 */
using ZalriNor.Extensions;
using ZalriNor.Models.Question;
using ZalriNor.Surveys;
using static ZalriNor.Constants.LANG;

namespace ZalriNor.QuestionHandlers.Symptom
{
    public class GenericSymptomQuestionHandler : AbstractPelvomexQuestionHandler
    {

        /// <summary>
        /// A call with no arguments binds to the parameterless constructor below. This constructor
        /// runs only when a title is passed.
        /// </summary>
        public GenericSymptomQuestionHandler(string title = "")
        {
            AnswerValueList SymptomSeverity = new AnswerValueList(QuestionType.SLIDER);
            // Inclusive bounds give 91 ValuePairs, each labelled with its own number.
            for (int i = 10; i <= 100; i++)
            {
                SymptomSeverity.Add(new ValuePair(i).AddText(EN, string.Format("{0}", i)));
            }
            var options = new PelvomexQuestionOptions()
            {
                SliderValueFormatter = (obj) => {
                    // Divides by 10 and rounds to a whole number, so 10 shows as "1", 47 as "5"
                    // and 100 as "10".
                    return string.Format("{0:F0}", obj / 10d);
                },
                Mandatory = true
            };
            var severity = new PelvomexQuestion("SYMPTOMSEVERITY", SymptomSeverity){
                Options = options
            };

            severity.AddSliderHint(EN, "Not Severe", "", "Very Severe");
            severity.AddUnderSliderHint(EN, "1", "", "10");
            severity.AddTitle(EN, "Describe your " + title + "...");
            severity.AddText(EN, "How severe is this symptom?");
            AddQuestion(severity);  
        }

        /// <summary>
        /// Adds no questions, so a handler built this way has no question from this class.
        /// </summary>
        public GenericSymptomQuestionHandler()
        {
        }
    }
}
