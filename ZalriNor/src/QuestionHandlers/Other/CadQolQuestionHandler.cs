/*
 * Defines two questions on whether symptoms come on sooner, at the same point or later, one for
 * daily activities and one for strenuous activity. The two share one answer list.
 */
using ZalriNor.Constants;
using ZalriNor.Models.Question;
using ZalriNor.QuestionHandlers.Extras;

namespace ZalriNor.QuestionHandlers.Other
{
    public class CadQolQuestionHandler : AbstractPelvomexQuestionHandler
    {
        public CadQolQuestionHandler()
        {
            // Values run from 0 for sooner to 2 for later, and the same instance serves both
            // questions.
            var later_sooner_list = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(LANG.EN, "Occurring sooner"))
                .Add(new ValuePair(1).AddText(LANG.EN, "About the same"))
                .Add(new ValuePair(2).AddText(LANG.EN, "Occurring later"));

            AddQuestion(new PelvomexQuestion("CADQOL1", later_sooner_list)
                .AddInformationText(LANG.EN, "E.g. Getting your mail, taking a shower, tying your shoes.")
                .AddInformationTitleText(LANG.EN, "Activities of Daily Living Info")
                .AddText(LANG.EN, "How are your symptoms changing when performing activities of daily living?"));

            // The question is built into a variable first so QuestionHandlerHelpers can attach the
            // strenuous-activity information before AddQuestion.
            var strenuous_question = new PelvomexQuestion("CADQOL2", later_sooner_list)
                .AddText(LANG.EN, "How are your symptoms changing when performing strenuous activity?");
            QuestionHandlerHelpers.AddStrenuousActivityInfo(strenuous_question);
            AddQuestion(strenuous_question);
        }
    }
}
