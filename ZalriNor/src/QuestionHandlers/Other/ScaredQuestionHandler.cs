/*
 * Defines a 41-item questionnaire whose items all share one three-point answer scale scored 0, 1
 * or 2, and turns an assessment's answers into template substitutions. GetSubs marks each item's
 * chosen answer, adds the total from GetScore, and then checks the total and five fixed item
 * groups against their cutoffs. A group gets a selected-row marker and its score only when its sum
 * reaches the cutoff. Both methods read answers through assessment.MeVaDo using the item ids set
 * in the constructor, so those ids and the group number lists in GetSubs must stay in step.
 */
using System.Collections.Generic;
using System.Linq;
using ZalriNor.Constants;
using ZalriNor.Models.Question;
using ZalriNor.Models.Realm;
using Newtonsoft.Json.Linq;

namespace ZalriNor.QuestionHandlers.Other
{
    /// <summary>
    /// Holds the item definitions built once in the constructor and the scoring rules applied to
    /// each assessment.
    /// </summary>
    public class ScaredQuestionHandler : AbstractPelvomexQuestionHandler
    {
        public ScaredQuestionHandler()
        {
            // One AnswerValueList instance is passed to every item, so each answer is worth 0 to 2
            // and the total runs from 0 to 82 over 41 items.
            var answerValueList = new AnswerValueList(QuestionType.LIST_HORIZONTAL)
            .Add("Not True\nor\nHardly Ever True", 0)
            .Add("Somewhat True\nor\nSometimes True", 1)
            .Add("Very True\nor\nOften True", 2);

            // Ids follow the pattern SCARED plus a number from 1 to 41. GetSubs rebuilds ids the
            // same way from the prefix and the group numbers, so renumbering an item here silently
            // moves it between groups.
            AddQuestion(new PelvomexQuestion("SCARED1", "Frightened","When I feel frightened, it is hard for me to breathe", answerValueList));
            AddQuestion(new PelvomexQuestion("SCARED2", "Headaches","I get headaches when I am at school", answerValueList));
            AddQuestion(new PelvomexQuestion("SCARED3", "Being With People I Don't Know","I don’t like to be with people I don’t know well", answerValueList));
            AddQuestion(new PelvomexQuestion("SCARED4", "Sleep Away From Home","I get scared if I sleep away from home", answerValueList));
            AddQuestion(new PelvomexQuestion("SCARED5", "People Not Liking Me","I worry about other people liking me", answerValueList));
            AddQuestion(new PelvomexQuestion("SCARED6", "Feel Like Passing Out","When I get frightened, I feel like passing out", answerValueList));
            AddQuestion(new PelvomexQuestion("SCARED7", "Nervous","I am nervous", answerValueList));
            AddQuestion(new PelvomexQuestion("SCARED8", "Follow Mom and Dad","I follow my mother or father wherever they go", answerValueList));
            AddQuestion(new PelvomexQuestion("SCARED9", "Look Nervous","People tell me that I look nervous", answerValueList));
            AddQuestion(new PelvomexQuestion("SCARED10", "Nervous With People I Don't Know","I feel nervous with people I don’t know well", answerValueList));
            AddQuestion(new PelvomexQuestion("SCARED11", "Stomachaches","My I get stomachaches at school", answerValueList));
            AddQuestion(new PelvomexQuestion("SCARED12", "Frustrated","When I get frightened, I feel like I am going crazy", answerValueList));
            AddQuestion(new PelvomexQuestion("SCARED13", "Sleeping Alone","I worry about sleeping alone", answerValueList));
            AddQuestion(new PelvomexQuestion("SCARED14", "As Good As Others","I worry about being as good as other kids", answerValueList));
            AddQuestion(new PelvomexQuestion("SCARED15", "Things Are Not Real","When I get frightened, I feel like things are not real", answerValueList));
            AddQuestion(new PelvomexQuestion("SCARED16", "Nightmares: Parents","I have nightmares about something bad happening to my parents", answerValueList));
            AddQuestion(new PelvomexQuestion("SCARED17", "Going To School","I worry about going to school", answerValueList));
            AddQuestion(new PelvomexQuestion("SCARED18", "Heart Beats Fast","When I get frightened, my heart beats fast", answerValueList));
            AddQuestion(new PelvomexQuestion("SCARED19", "Shaky","I get shaky", answerValueList));
            AddQuestion(new PelvomexQuestion("SCARED20", "Nightmares: Me","I have nightmares about something bad happening to me", answerValueList));
            AddQuestion(new PelvomexQuestion("SCARED21", "Things Working Out","I worry about things working out for me", answerValueList));
            AddQuestion(new PelvomexQuestion("SCARED22", "Sweating","When I get frightened, I sweat a lot", answerValueList));
            AddQuestion(new PelvomexQuestion("SCARED23", "Worrying","I am a worrier", answerValueList));
            AddQuestion(new PelvomexQuestion("SCARED24", "Frightened for No Reason","I get really frightened for no reason at all", answerValueList));
            AddQuestion(new PelvomexQuestion("SCARED25", "Alone In The House","I am afraid to be alone in the house", answerValueList));
            AddQuestion(new PelvomexQuestion("SCARED26", "Difficult To Socialize With Strangers","It is hard for me to talk with people I don’t know well", answerValueList));
            AddQuestion(new PelvomexQuestion("SCARED27", "Feel Like I am Choking","When I get frightened, I feel like I am choking", answerValueList));
            AddQuestion(new PelvomexQuestion("SCARED28", "Worry Too Much","People tell me that I worry too much", answerValueList));
            AddQuestion(new PelvomexQuestion("SCARED29", "Away From My Family","I don’t like to be away from my family", answerValueList));
            AddQuestion(new PelvomexQuestion("SCARED30", "Anxiety Or Panic Attacks","I am afraid of having anxiety (or panic) attacks", answerValueList));
            AddQuestion(new PelvomexQuestion("SCARED31", "Worry: Parents","I worry that something bad might happen to my parents", answerValueList));
            AddQuestion(new PelvomexQuestion("SCARED32", "Feel Shy","I feel shy with people I don’t know well", answerValueList));
            AddQuestion(new PelvomexQuestion("SCARED33", "Worry: Future","I worry about what is going to happen in the future", answerValueList));
            AddQuestion(new PelvomexQuestion("SCARED34", "Feel Like Throwing Up","When I get frightened, I feel like throwing up", answerValueList));
            AddQuestion(new PelvomexQuestion("SCARED35", "How Well I Do Things","I worry about how well I do things", answerValueList));
            AddQuestion(new PelvomexQuestion("SCARED36", "Scared To Go To School","I am scared to go to school", answerValueList));
            AddQuestion(new PelvomexQuestion("SCARED37", "Worry: Past","I worry about things that have already happened", answerValueList));
            AddQuestion(new PelvomexQuestion("SCARED38", "Dizzy","When I get frightened, I feel dizzy", answerValueList));
            AddQuestion(new PelvomexQuestion("SCARED39", "Worry: Public Attention","I feel nervous when I am with other children or adults and I have to do something while they watch me(for example: read aloud, speak, play a game, play a sport)", answerValueList));
            AddQuestion(new PelvomexQuestion("SCARED40","Nervous at Social Events", "I feel nervous when I am going to parties, dances, or any place where there will be people that I don’t know well", answerValueList));
            AddQuestion(new PelvomexQuestion("SCARED41", "I Am Shy", "I am shy", answerValueList));

            // Runs after all AddQuestion calls, so every item gets the English hint. An item added
            // below this line would get none.
            Questions.ForEach(q => q.AddHint(LANG.EN, "Over the last 3 months"));
        }

        public override JObject GetSubs(Assessment assessment)
        {
            // Each key may be added only once, because JObject.Add throws on a duplicate property
            // name. For that reason the item ids and the fixed key names below must stay distinct.
            var subs = new JObject();

            var p = "SCARED";
            // Each key embeds the item id and the value MeVaDo returns with -1 as its second
            // argument, for example _SCARED7_2_ when it returns 2. This lets the template mark the
            // cell for the chosen answer.
            Questions.ForEach(q => subs.Add($"_{q.Id}_{assessment.MeVaDo(q.Id, -1)}_", SELECTED_COLUMN));
            // The total from GetScore uses 0 as MeVaDo's second argument, unlike the per-item keys
            // above.
            var score = GetScore(assessment);
            subs.Add("_SCORE_SCARED_", score.ToString("F0"));
            // The cutoff is inclusive. A total of 25 adds the marker and "25", while 24 takes the
            // else branch. "F0" drops any fraction.
            if (score >= 25)
            {
                subs.Add($"_SCAREDSCORERANGE_MAIN_", SELECTED_ROW);
                subs.Add($"_SCAREDSCORERANGE_SCORE_MAIN_", score.ToString("F0"));
            }
            else
            {
                // Below the cutoff only the score key is added, as an empty string, and the row
                // key is absent. Templates must handle the missing marker.
                subs.Add($"_SCAREDSCORERANGE_SCORE_MAIN_", "");
            }

            // This group has 13 items, so it scores 0 to 26 and is flagged at 7 or more.
            List<int> panics = new List<int>();
            panics.Add(1);panics.Add(6);panics.Add(9);panics.Add(12);panics.Add(15);panics.Add(18);panics.Add(19);panics.Add(22);panics.Add(24);panics.Add(27);panics.Add(30);panics.Add(34);panics.Add(38);
            var panicScore = 0d;
            foreach (var panic in panics) {
                // The id is built as the prefix plus the number, for example SCARED12 for 12,
                // which matches the ids given in the constructor.
                panicScore += assessment.MeVaDo($"{p}{panic}", 0);
            }
            if(panicScore >= 7) 
            {
                subs.Add($"_SCAREDSCORERANGE_0_", SELECTED_ROW);
                subs.Add($"_SCAREDSCORERANGE_SCORE_0_", panicScore.ToString("F0"));
            }
            else
            {
                subs.Add($"_SCAREDSCORERANGE_SCORE_0_", "");
            }

            // This group has 9 items, so it scores 0 to 18 and is flagged at 9 or more. Its keys
            // use suffix 1.
            List<int> major = new List<int>();
            major.Add(5);major.Add(7);major.Add(14);major.Add(21);major.Add(23);major.Add(28);major.Add(33);major.Add(35);major.Add(37);
            var majorScore = 0d;
            foreach (var maj in major) {
                majorScore += assessment.MeVaDo($"{p}{maj}", 0);
            }
            if(majorScore >= 9) 
            {
                subs.Add($"_SCAREDSCORERANGE_1_", SELECTED_ROW);
                subs.Add($"_SCAREDSCORERANGE_SCORE_1_", majorScore.ToString("F0"));
            }
            else
            {
                subs.Add($"_SCAREDSCORERANGE_SCORE_1_", "");
            }

            // This group has 8 items, so it scores 0 to 16 and is flagged at 5 or more. Its keys
            // use suffix 2.
            List<int> separationAnxiety = new List<int>();
            separationAnxiety.Add(4);separationAnxiety.Add(8);separationAnxiety.Add(13);separationAnxiety.Add(16);separationAnxiety.Add(20);separationAnxiety.Add(25);separationAnxiety.Add(29);separationAnxiety.Add(31);
            var sepAnxScore = 0d;
            foreach (var sepAnx in separationAnxiety) {
                sepAnxScore += assessment.MeVaDo($"{p}{sepAnx}", 0);
            }
            if(sepAnxScore >= 5) 
            {
                subs.Add($"_SCAREDSCORERANGE_2_", SELECTED_ROW);
                subs.Add($"_SCAREDSCORERANGE_SCORE_2_", sepAnxScore.ToString("F0"));
            }
            else
            {
                subs.Add($"_SCAREDSCORERANGE_SCORE_2_", "");
            }

            // This group has 7 items, so it scores 0 to 14 and is flagged at 8 or more. Its keys
            // use suffix 3.
            List<int> socialPhobia = new List<int>();
            socialPhobia.Add(3);socialPhobia.Add(10);socialPhobia.Add(26);socialPhobia.Add(32);socialPhobia.Add(39);socialPhobia.Add(40);socialPhobia.Add(41);
            var socPhoScore = 0d;
            foreach (var socPho in socialPhobia) {
                socPhoScore += assessment.MeVaDo($"{p}{socPho}", 0);
            }
            if(socPhoScore >= 8) 
            {
                subs.Add($"_SCAREDSCORERANGE_3_", SELECTED_ROW);
                subs.Add($"_SCAREDSCORERANGE_SCORE_3_", socPhoScore.ToString("F0"));
            }
            else
            {
                subs.Add($"_SCAREDSCORERANGE_SCORE_3_", "");
            }

            // This group has 4 items with a cutoff of 3. For example, answers of 1, 1, 1 and 0 sum
            // to 3 and add the marker with "3".
            List<int> schoolAvoidance = new List<int>();
            schoolAvoidance.Add(2);schoolAvoidance.Add(11);schoolAvoidance.Add(17);schoolAvoidance.Add(36);
            var schAvoScore = 0d;
            foreach (var schAvo in schoolAvoidance) {
                schAvoScore += assessment.MeVaDo($"{p}{schAvo}", 0);
            }
            if(schAvoScore >= 3) 
            {
                subs.Add($"_SCAREDSCORERANGE_4_", SELECTED_ROW);
                subs.Add($"_SCAREDSCORERANGE_SCORE_4_", schAvoScore.ToString("F0"));
            }
            else
            {
                subs.Add($"_SCAREDSCORERANGE_SCORE_4_", "");
            }

            // The result holds one key per item, the total score, and for each of the six ranges a
            // score key plus a row marker only when that range's cutoff is met.
            return subs;
        }

        /// <summary>
        /// Sums MeVaDo over all 41 item ids. The five groups in GetSubs cover items 1 to 41 with
        /// each item in exactly one group, so their sums add up to this total.
        /// </summary>
        public override double GetScore(Assessment assessment)
        {
            return Questions.Sum(q => assessment.MeVaDo(q.Id, 0));
        }
    }

}
