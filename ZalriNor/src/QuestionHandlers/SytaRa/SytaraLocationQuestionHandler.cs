/*
 * Sets up one location question, SYTARA_LOCATION, whose answer list holds two English-labelled
 * options with values 0 and 1.
 */
using ZalriNor.Constants;
using ZalriNor.Models.Question;

namespace ZalriNor.QuestionHandlers.SytaRa
{
    public class SytaraLocationQuestionHandler : AbstractPelvomexQuestionHandler
    {
        public SytaraLocationQuestionHandler()
        {
            // Options are laid out vertically. To add one, add a new ValuePair with the next value
            // and its LANG.EN text.
            var locationChoices = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(LANG.EN, "Aurora"))
                .Add(new ValuePair(1).AddText(LANG.EN, "Castle Rock"));

            this.AddQuestion(new PelvomexQuestion("SYTARA_LOCATION", locationChoices)
                .AddText(LANG.EN, "Please select a location"));
        }
    }
}
