/*
 * Sets up a three-question check-in: a better/same/worse rating, a medication question given as a
 * multiple-choice list, and a question on how long strenuous activity lasted. Questions are only
 * defined here; no scoring or substitution methods are overridden.
 */
using ZalriNor.Constants;
using ZalriNor.Models.Question;
using ZalriNor.QuestionHandlers.Extras;
using Newtonsoft.Json.Linq;

namespace ZalriNor.QuestionHandlers.Other
{
    public class CadCheckInQuestionHandler : AbstractPelvomexQuestionHandler
    {
        public CadCheckInQuestionHandler()
        {
            // Values start at 1, so Better is 1, Same is 2 and Worse is 3.
            var better_worse_list = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(1).AddText(LANG.EN, "Better"))
                .Add(new ValuePair(2).AddText(LANG.EN, "Same"))
                .Add(new ValuePair(3).AddText(LANG.EN, "Worse"));

            AddQuestion(new PelvomexQuestion("CADCHECKIN2", better_worse_list)
                .AddText(LANG.EN, "Compared to the last time you reported, are your symptoms?"));

            // The only option is None; at least one selection is required, and LastItemRemovesAll
            // is set on a list whose last item is that None option.
            var mc_list = new MultipleChoiceList(new MultipleChoiceListOptions {LastItemRemovesAll = true, ShouldSelectAtLeast = 1})
                .Add(new PelvomexQuestion("CADMEDICATIONNONE", "None"), 1);
            AddQuestion(new PelvomexQuestion("CADCHECKIN4", mc_list)
                .AddText(LANG.EN, "Have you taken any of the following medications?"));

            // None carries the highest value, 3, not 0, so it does not sort below the shortest
            // duration.
            var duration_list = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(LANG.EN, "Less than 30 minutes"))
                .Add(new ValuePair(1).AddText(LANG.EN, "30-60 minutes"))
                .Add(new ValuePair(2).AddText(LANG.EN, "60+ minutes"))
                .Add(new ValuePair(3).AddText(LANG.EN, "None"));

            var strenuous_question = new PelvomexQuestion("CADCHECKIN3", duration_list)
                .AddText(LANG.EN, "How long have you participated in strenuous activity today?");
            // The helper is applied to the question before AddQuestion registers it.
            QuestionHandlerHelpers.AddStrenuousActivityInfo(strenuous_question);
            AddQuestion(strenuous_question);
        }
    }
}
