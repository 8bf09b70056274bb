/*
 * Scores a six-question heel pain checklist and reports which of three score bands the total falls
 * in. HEELPAIN1 to HEELPAIN5 share a Yes/Sometimes/Rarely/No list valued 3 to 0, and HEELPAIN6
 * offers only No (0) or Yes (3), so the answer values total between 0 and 18. GetScore sums MeVaDo
 * over every registered question, and GetSubs marks one band key with SELECTED_ROW.
 */
using System.Linq;
using ZalriNor.Constants;
using ZalriNor.Models.Question;
using ZalriNor.Models.Realm;
using ZalriNor.QuestionHandlers.Extras;
using Newtonsoft.Json.Linq;

namespace ZalriNor.QuestionHandlers.Other
{
    public class HeelPainScoringSystemQuestionHandler : AbstractPelvomexQuestionHandler
    {
        public HeelPainScoringSystemQuestionHandler()
        {
            // Listed from highest value to lowest, so Yes appears first.
            var answers = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(3).AddText(LANG.EN, "Yes"))
                .Add(new ValuePair(2).AddText(LANG.EN, "Sometimes"))
                .Add(new ValuePair(1).AddText(LANG.EN, "Rarely"))
                .Add(new ValuePair(0).AddText(LANG.EN, "No"));
            AddQuestion(new PelvomexQuestion("HEELPAIN1", answers).AddTitle(LANG.EN, "Pain at its Worst").AddText(LANG.EN, "Is your pain worse after periods of rest or with the first steps in the morning?"));
            AddQuestion(new PelvomexQuestion("HEELPAIN2", answers).AddTitle(LANG.EN, "Increase of Pain").AddText(LANG.EN, "Does your heel pain increase with the length of time you are on your feet?"));
            AddQuestion(new PelvomexQuestion("HEELPAIN3", answers).AddTitle(LANG.EN, "Pain at Night").AddText(LANG.EN, "Do you have pain in your heel(s) at night or when you are at rest?"));
            AddQuestion(new PelvomexQuestion("HEELPAIN4", answers).AddTitle(LANG.EN, "Pain Throughout the Day").AddText(LANG.EN, "Does your pain worsen throughout the day?"));
            AddQuestion(new PelvomexQuestion("HEELPAIN5", answers).AddTitle(LANG.EN, "Pain in Both Heels").AddText(LANG.EN, "Do you have pain in both heels?"));
            AddQuestion(new PelvomexQuestion("HEELPAIN6", new AnswerValueList(QuestionType.LIST_HORIZONTAL)
                .Add(new ValuePair(0).AddText(LANG.EN, "No"))
                .Add(new ValuePair(3).AddText(LANG.EN, "Yes"))).AddTitle(LANG.EN, "Prior Treatment").AddText(LANG.EN, "Have you had prior treatment of your heel pain with orthotic devices, and it made the pain feel worse?"));
        }

        public override JObject GetSubs(Assessment assessment)
        {
            var subs = base.GetSubs(assessment);
            double score = GetScore(assessment);
            // Bands: above 15 (16 to 18) is band 2, 13 to 15 is band 1, and 12 or less is band 0.
            // A total of 14 fails the first test and passes the second, so
            // "_HEELPAINSCORERANGE_1_" is selected. Exactly one band key is added, and JObject.Add
            // throws if the base substitutions already contain that key.
            if (score > 15) subs.Add("_HEELPAINSCORERANGE_2_", SELECTED_ROW);
            else if (score > 12) subs.Add("_HEELPAINSCORERANGE_1_", SELECTED_ROW);
            else subs.Add("_HEELPAINSCORERANGE_0_", SELECTED_ROW);
            return subs;
        }

        public override double GetScore(Assessment assessment)
        {
            return Questions.Sum(q => assessment.MeVaDo(q.Id));
        }
    }
}
