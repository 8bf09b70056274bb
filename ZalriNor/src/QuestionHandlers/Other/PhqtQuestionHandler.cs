/*
 * Defines a thirteen-question mood form, scores it and builds the substitution object that marks
 * answers on a report. Nine frequency questions share a 0–3 answer list, followed by three yes/no
 * items and one 0–3 difficulty item. GetScore sums only the nine frequency answers, and GetSubs
 * reuses that sum both as printed text and to pick one of five score-range rows.
 */
using ZalriNor.Constants;
using ZalriNor.Extensions;
using ZalriNor.Models.Question;
using ZalriNor.Models.Realm;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace ZalriNor.QuestionHandlers.Other
{
    public class PhqtQuestionHandler : AbstractPelvomexQuestionHandler
    {
        public PhqtQuestionHandler() : base()
        {
            // Shared by PHQT1–PHQT9, so each answer is worth 0 to 3 and the nine-item sum ranges
            // from 0 to 27.
            var avl1 = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add("Not At All", 0)
                .Add("Several Days", 1)
                .Add("More Than Half the Days", 2)
                .Add("Nearly Every Day", 3);
            // Used only by PHQT11; its value is recorded but never enters GetScore.
            var avl2 = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add("Not difficult at all ", 0)
                .Add("Somewhat difficult ", 1)
                .Add("Very difficult ", 2)
                .Add("Extremely difficult", 3);
            AddQuestion(new PelvomexQuestion("PHQT1", "Feeling down, depressed or hopeless", $"Feeling down, depressed, irritable, or hopeless?", avl1));
            AddQuestion(new PelvomexQuestion("PHQT2", "Interest or pleasure in doing things", $"Little interest or pleasure in doing things?", avl1));
            AddQuestion(new PelvomexQuestion("PHQT3", "Trouble falling asleep", $"Trouble falling asleep, staying asleep, or sleeping too much?", avl1));
            AddQuestion(new PelvomexQuestion("PHQT4", "Poor appetite or overeating", $"Poor appetite, weight loss, or overeating?", avl1));
            AddQuestion(new PelvomexQuestion("PHQT5", "Feeling tired", $"Feeling tired, or having little energy?", avl1));
            AddQuestion(new PelvomexQuestion("PHQT6", "Feeling bad about yourself", $"Feeling bad about yourself – or feeling that you are a failure, or that you have let yourself or your family down?", avl1));
            AddQuestion(new PelvomexQuestion("PHQT7", "Trouble concentrating on things", $"Trouble concentrating on things like school work, reading, or watching TV?", avl1));
            AddQuestion(new PelvomexQuestion("PHQT8", "Moving slowly or being restless", $"Moving or speaking so slowly that other people could have noticed?\nOr the opposite – being so fidgety or restless that you were moving around a lot more than usual?", avl1));
            AddQuestion(new PelvomexQuestion("PHQT9", "Thoughts of hurting yourself", $"Thoughts that you would be better off dead, or of hurting yourself in some way?", avl1));
            // Runs before PHQT10–PHQT13 are added, so only the nine frequency questions get the
            // two-week hint; moving it below them would attach the hint to the later items too.
            Questions.ForEach(q => q.AddHint(LANG.EN, "Over the last 2 weeks"));
            AddQuestion(new PelvomexQuestion("PHQT10", "Daily moods", $"In the past year have you felt depressed or sad most days, even if you felt okay sometimes?", YesNo));
            AddQuestion(new PelvomexQuestion("PHQT11", "Level of difficulty", $"If you are experiencing any of the problems on this form, how difficult have these problems made it for you to do your work, take care of things at home or get along with other people?", avl2));
            AddQuestion(new PelvomexQuestion("PHQT12", "Suicidal thoughts", $"Has there been a time in the past month when you have had serious thoughts about ending your life?", YesNo));
            AddQuestion(new PelvomexQuestion("PHQT13", "Suicidal attempts", $"Have you ever, in your whole life, tried to kill yourself or made a suicide attempt?", YesNo));
        }

        public override JObject GetSubs(Assessment assessment)
        {
            var subs = new JObject();
            // Adds one key for each of all thirteen questions, joining the id with what MeVaDo
            // returns for it when called with -1, e.g. "_PHQT3_2_", so the report template can
            // mark the chosen column.
            Questions.ForEach(q => subs.Add($"_{q.Id}_{assessment.MeVaDo(q.Id, -1)}_", SELECTED_COLUMN));
            var score = GetScore(assessment);
            // F0 prints the sum with no decimals, e.g. 14.
            subs.Add("_SCORE_PHQT_", score.ToString("F0"));
            // Thresholds are tested from highest down so exactly one range key is added: 0–4 gives
            // 0, 5–9 gives 1, 10–14 gives 2, 15–19 gives 3, 20 and up gives 4; e.g. a score of 12
            // selects _PHQTSCORERANGE_2_, while a negative score adds no range key.
            if (score >= 20)
            {
                subs.Add("_PHQTSCORERANGE_4_", SELECTED_ROW);
            }
            else if (score >= 15)
            {

                subs.Add("_PHQTSCORERANGE_3_", SELECTED_ROW);
            }
            else if (score >= 10)
            {

                subs.Add("_PHQTSCORERANGE_2_", SELECTED_ROW);
            }
            else if (score >= 5)
            {

                subs.Add("_PHQTSCORERANGE_1_", SELECTED_ROW);
            }
            else if (score >= 0)
            {

                subs.Add("_PHQTSCORERANGE_0_", SELECTED_ROW);
            }
            return subs;
        }

        public override double GetScore(Assessment assessment)
        {
            // Excludes the yes/no and difficulty items by id so only PHQT1–PHQT9 are summed; any
            // question added later would be counted unless it is listed here.
            return Questions
                .Where(x => !x.Id.Equals("PHQT10") && 
                            !x.Id.Equals("PHQT11") &&
                            !x.Id.Equals("PHQT12") &&
                            !x.Id.Equals("PHQT13"))
                .Sum(q => assessment.MeVaDo(q.Id));
        }
    }
}
