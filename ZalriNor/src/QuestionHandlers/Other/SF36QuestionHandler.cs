/*
 * Defines the thirty-six SF36 questions with their answer scales and turns an assessment's stored
 * answers into template substitutions. The constructor registers SF361 to SF3636 in order and
 * reuses one answer list for each run of questions that share a scale. Scoring later identifies a
 * question only by its 1-based position in Questions, so that registration order is part of the
 * scoring rules. GetSubs first emits one key per question that marks the chosen option. It then
 * emits eight averages, each built from GetValueOfTheAnswer, which maps a raw answer value onto a
 * 0 to 100 range.
 */
using ZalriNor.Constants;
using ZalriNor.Models.Question;
using ZalriNor.Models.Realm;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Linq;

namespace ZalriNor.QuestionHandlers.Other
{
    /// <summary>
    /// Every answer list numbers its options from 1. Both the key building and the scoring subtract
    /// 1 from the stored value, so a list starting at 0 would shift every key and every score.
    /// </summary>
    public class SF36QuestionHandler : AbstractPelvomexQuestionHandler
    {
        public SF36QuestionHandler() : base()
        {
            // Two-option scale used at positions 13 to 19 and scored as (value - 1) * 100, so Yes
            // (1) gives 0 and No (2) gives 100.
            AnswerValueList yesNoAnswerValueList = new AnswerValueList(QuestionType.LIST_HORIZONTAL)
                .Add(new ValuePair(1).AddText(LANG.EN, "Yes"))
                .Add(new ValuePair(2).AddText(LANG.EN, "No"));

            // Five-option scale used only by SF361, which is scored in reverse as 100 - (value -
            // 1) * 25: Excellent (1) gives 100 and Poor (5) gives 0.
            AnswerValueList omjAnswerValueList = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(1).AddText(LANG.EN, "Excellent"))
                .Add(new ValuePair(2).AddText(LANG.EN, "Very Good"))
                .Add(new ValuePair(3).AddText(LANG.EN, "Good"))
                .Add(new ValuePair(4).AddText(LANG.EN, "Fair"))
                .Add(new ValuePair(5).AddText(LANG.EN, "Poor"));

            AddQuestion(new PelvomexQuestion("SF361", omjAnswerValueList)
                .AddTitle(LANG.EN, "General Health Status")
                .AddText(LANG.EN, "In general, would you say your health is")
            );

            // Used by SF362. That question is scored by the same reversed 25-point formula, but
            // position 2 appears in none of the eight averages that GetSubs emits.
            AnswerValueList _1YearAnswerValueList = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(1).AddText(LANG.EN, "Much better now than one year ago"))
                .Add(new ValuePair(2).AddText(LANG.EN, "Somewhat better now than one year ago"))
                .Add(new ValuePair(3).AddText(LANG.EN, "About the same"))
                .Add(new ValuePair(4).AddText(LANG.EN, "Somewhat worse now than one year ago"))
                .Add(new ValuePair(5).AddText(LANG.EN, "Much worse now than one year ago"));

            AddQuestion(new PelvomexQuestion("SF362", _1YearAnswerValueList)
                .AddTitle(LANG.EN, "Comparative Health Status")
                .AddText(LANG.EN, "Compared to one year ago, how would you rate your health in general now?")
            );

            // Three-option scale scored as (value - 1) * 50, so "limited a lot" (1) gives 0,
            // "limited a little" (2) gives 50 and "not limited at all" (3) gives 100. The embedded
            // \n splits each label over two lines.
            AnswerValueList limitedAnswerValueList = new AnswerValueList(QuestionType.LIST_HORIZONTAL)
                .Add(new ValuePair(1).AddText(LANG.EN, "Yes\nlimited a lot"))
                .Add(new ValuePair(2).AddText(LANG.EN, "Yes\nlimited a little"))
                .Add(new ValuePair(3).AddText(LANG.EN, "No\nnot limited at all"));
            // SF363 through SF3612 occupy positions 3 to 12, which together form _SCORE1_.
            // Inserting a question anywhere above would move them out of that range.
            AddQuestion(new PelvomexQuestion("SF363", limitedAnswerValueList)
                .AddTitle(LANG.EN, "Vigorous Activities")
                .AddText(LANG.EN, "Does your health now limit you in vigorous activities, such as running, lifting heavy objects, participating in strenuous sports?")
            );
            AddQuestion(new PelvomexQuestion("SF364", limitedAnswerValueList)
                .AddTitle(LANG.EN, "Moderate Activities")
                .AddText(LANG.EN, "Does your health now limit you in moderate activities, such as moving a table, pushing a vacuum cleaner, bowling, or playing golf?")
            );
            AddQuestion(new PelvomexQuestion("SF365", limitedAnswerValueList)
                .AddTitle(LANG.EN, "Lifting or Carrying")
                .AddText(LANG.EN, "Does your health now limit you in lifting or carrying groceries?")
            );
            AddQuestion(new PelvomexQuestion("SF366", limitedAnswerValueList)
                .AddTitle(LANG.EN, "Climbing Several Flights")
                .AddText(LANG.EN, "Does your health now limit you in climbing several flights of stairs?")
            );
            AddQuestion(new PelvomexQuestion("SF367", limitedAnswerValueList)
                .AddTitle(LANG.EN, "Climbing One Flight")
                .AddText(LANG.EN, "Does your health now limit you in climbing one flight of stairs?")
            );
            AddQuestion(new PelvomexQuestion("SF368", limitedAnswerValueList)
                .AddTitle(LANG.EN, "Bending, Kneeling or Stooping")
                .AddText(LANG.EN, "Does your health now limit you in bending, kneeling, or stooping?")
            );
            AddQuestion(new PelvomexQuestion("SF369", limitedAnswerValueList)
                .AddTitle(LANG.EN, "Walking a Mile")
                .AddText(LANG.EN, "Does your health now limit you in walking more than a mile?")
            );
            AddQuestion(new PelvomexQuestion("SF3610", limitedAnswerValueList)
                .AddTitle(LANG.EN, "Walking Several Blocks")
                .AddText(LANG.EN, "Does your health now limit you in walking several blocks?")
            );
            AddQuestion(new PelvomexQuestion("SF3611", limitedAnswerValueList)
                .AddTitle(LANG.EN, "Walking One Block")
                .AddText(LANG.EN, "Does your health now limit you in walking one block?")
            );
            AddQuestion(new PelvomexQuestion("SF3612", limitedAnswerValueList)
                .AddTitle(LANG.EN, "Bathing or Dressing")
                .AddText(LANG.EN, "Does your health now limit you in bathing or dressing yourself?")
            );
            // The four physical-health yes/no items at positions 13 to 16 form _SCORE2_.
            AddQuestion(new PelvomexQuestion("SF3613", yesNoAnswerValueList)
                .AddTitle(LANG.EN, "Time Spent on Work: Physical")
                .AddText(LANG.EN, "In the past 4 weeks, as a result of your physical health have you cut down the amount of time you spent on work or other activities?")
            );
            AddQuestion(new PelvomexQuestion("SF3614", yesNoAnswerValueList)
                .AddTitle(LANG.EN, "Accomplishing Tasks: Physical")
                .AddText(LANG.EN, "In the past 4 weeks, as a result of your physical health have you accomplished less than you would like?")
            );
            AddQuestion(new PelvomexQuestion("SF3615", yesNoAnswerValueList)
                .AddTitle(LANG.EN, "Limited in Work or Activities: Physical")
                .AddText(LANG.EN, "In the past 4 weeks, as a result of your physical health have you been limited in the kind of work or other activities?")
            );
            AddQuestion(new PelvomexQuestion("SF3616", yesNoAnswerValueList)
                .AddTitle(LANG.EN, "Difficulty Performing Work or Activities:  Physical")
                .AddText(LANG.EN, "In the past 4 weeks, as a result of your physical health have you had difficulty performing the work or other activities (for example, it took extra effort)?")
            );
            // The three emotional-problem yes/no items at positions 17 to 19 form _SCORE3_.
            AddQuestion(new PelvomexQuestion("SF3617", yesNoAnswerValueList)
                .AddTitle(LANG.EN, "Time Spent on Work: Emotional")
                .AddText(LANG.EN, "In the past 4 weeks, as a result of of any emotional problems have you cut down the amount of time you spent on work or other activities?")
            );
            AddQuestion(new PelvomexQuestion("SF3618", yesNoAnswerValueList)
                .AddTitle(LANG.EN, "Accomplishing Tasks: Emotional")
                .AddText(LANG.EN, "In the past 4 weeks, as a result of of any emotional problems have you accomplished less than you would like?")
            );
            AddQuestion(new PelvomexQuestion("SF3619", yesNoAnswerValueList)
                .AddTitle(LANG.EN, "Limited in Work or Activities: Emotional")
                .AddText(LANG.EN, "In the past 4 weeks, as a result of of any emotional problems have you not done work or other activities as carefully as usual?")
            );

            // Used only by SF3620 at position 20, which is scored in reverse with 25-point steps:
            // "Not at all" gives 100 and "Extremely" gives 0. It is averaged with position 32 into
            // _SCORE6_.
            AnswerValueList normalAnswerValueList = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(1).AddText(LANG.EN, "Not at all"))
                .Add(new ValuePair(2).AddText(LANG.EN, "Slightly"))
                .Add(new ValuePair(3).AddText(LANG.EN, "Moderately"))
                .Add(new ValuePair(4).AddText(LANG.EN, "Quite a bit"))
                .Add(new ValuePair(5).AddText(LANG.EN, "Extremely"));
            AddQuestion(new PelvomexQuestion("SF3620", normalAnswerValueList)
                .AddTitle(LANG.EN, "Extent of Interference with Social Activities")
                .AddText(LANG.EN, "During the past 4 weeks, to what extent has your physical health or emotional problems interfered with your normal social activities with family, friends, neighbors, or groups?")
            );

            // Six options, so position 21 uses 20-point steps in reverse: None (1) gives 100,
            // Moderate (4) gives 40 and Very severe (6) gives 0.
            AnswerValueList painAnswerValueList = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(1).AddText(LANG.EN, "None"))
                .Add(new ValuePair(2).AddText(LANG.EN, "Very mild"))
                .Add(new ValuePair(3).AddText(LANG.EN, "Mild"))
                .Add(new ValuePair(4).AddText(LANG.EN, "Moderate"))
                .Add(new ValuePair(5).AddText(LANG.EN, "Severe"))
                .Add(new ValuePair(6).AddText(LANG.EN, "Very severe"));
            AddQuestion(new PelvomexQuestion("SF3621", painAnswerValueList)
                .AddTitle(LANG.EN, "Bodily Pain")
                .AddText(LANG.EN, "How much bodily pain have you had during the past 4 weeks?")
            );

            // Five options, so position 22 uses the reversed 25-point formula. It is averaged with
            // position 21 into _SCORE7_.
            AnswerValueList workingPainAnswerValueList = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(1).AddText(LANG.EN, "Not at all"))
                .Add(new ValuePair(2).AddText(LANG.EN, "A little bit"))
                .Add(new ValuePair(3).AddText(LANG.EN, "Moderately"))
                .Add(new ValuePair(4).AddText(LANG.EN, "Quite a bit"))
                .Add(new ValuePair(5).AddText(LANG.EN, "Extremely"));
            AddQuestion(new PelvomexQuestion("SF3622", workingPainAnswerValueList)
                .AddTitle(LANG.EN, "Pain Interference with Work")
                .AddText(LANG.EN, "During the past 4 weeks, how much did pain interfere with your normal work (including both work outside the home and housework)?")
            );

            // This list has six options despite its name, which is why its questions use 20-point
            // steps. Positions 23, 26, 27 and 30 are reversed, so "All of the time" gives 100.
            // Positions 24, 25, 28, 29 and 31 are direct, so the same answer gives 0.
            AnswerValueList fiveCategoryAnswerValueList = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(1).AddText(LANG.EN, "All of the time"))
                .Add(new ValuePair(2).AddText(LANG.EN, "Most of the time"))
                .Add(new ValuePair(3).AddText(LANG.EN, "A good bit of the time"))
                .Add(new ValuePair(4).AddText(LANG.EN, "Some of the time"))
                .Add(new ValuePair(5).AddText(LANG.EN, "A little of the time"))
                .Add(new ValuePair(6).AddText(LANG.EN, "None of the time"));

            // Positions 23, 27, 29 and 31 (pep, energy, worn out, tired) form _SCORE4_.
            AddQuestion(new PelvomexQuestion("SF3623", fiveCategoryAnswerValueList)
                .AddTitle(LANG.EN, "Feeling Full of Pep")
                .AddText(LANG.EN, "How much of the time during the past 4 weeks did you feel full of pep?")
            );
            // Positions 24, 25, 26, 28 and 30 (nervous, down, calm, downhearted, happy) form
            // _SCORE5_.
            AddQuestion(new PelvomexQuestion("SF3624", fiveCategoryAnswerValueList)
                .AddTitle(LANG.EN, "Feeling Nervous")
                .AddText(LANG.EN, "How much of the time during the past 4 weeks have you been a very nervous person?")
            );
            AddQuestion(new PelvomexQuestion("SF3625", fiveCategoryAnswerValueList)
                .AddTitle(LANG.EN, "Feeling Down")
                .AddText(LANG.EN, "How much of the time during the past 4 weeks have you felt so down in the dumps that nothing could cheer you up?")
            );
            AddQuestion(new PelvomexQuestion("SF3626", fiveCategoryAnswerValueList)
                .AddTitle(LANG.EN, "Feeling Calm and Peaceful")
                .AddText(LANG.EN, "How much of the time during the past 4 weeks have you felt calm and peaceful?")
            );
            AddQuestion(new PelvomexQuestion("SF3627", fiveCategoryAnswerValueList)
                .AddTitle(LANG.EN, "Feeling Energetic")
                .AddText(LANG.EN, "How much of the time during the past 4 weeks did you have a lot of energy?")
            );
            AddQuestion(new PelvomexQuestion("SF3628", fiveCategoryAnswerValueList)
                .AddTitle(LANG.EN, "Feeling Downhearted")
                .AddText(LANG.EN, "How much of the time during the past 4 weeks have you felt downhearted and blue?")
            );
            AddQuestion(new PelvomexQuestion("SF3629", fiveCategoryAnswerValueList)
                .AddTitle(LANG.EN, "Feeling Worn Out")
                .AddText(LANG.EN, "How much of the time during the past 4 weeks did you feel worn out?")
            );
            AddQuestion(new PelvomexQuestion("SF3630", fiveCategoryAnswerValueList)
                .AddTitle(LANG.EN, "Feeling Happy")
                .AddText(LANG.EN, "How much of the time during the past 4 weeks have you been a happy person?")
            );
            AddQuestion(new PelvomexQuestion("SF3631", fiveCategoryAnswerValueList)
                .AddTitle(LANG.EN, "Feeling Tired")
                .AddText(LANG.EN, "How much of the time during the past 4 weeks did you feel tired?")
            );

            // Five options scored directly at position 32 as (value - 1) * 25, so "None of the
            // time" (5) gives 100 and "All of the time" (1) gives 0.
            AnswerValueList oftenAnswerValueList = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(1).AddText(LANG.EN, "All of the time"))
                .Add(new ValuePair(2).AddText(LANG.EN, "Most of the time"))
                .Add(new ValuePair(3).AddText(LANG.EN, "Some of the time"))
                .Add(new ValuePair(4).AddText(LANG.EN, "A little of the time"))
                .Add(new ValuePair(5).AddText(LANG.EN, "None of the time"));
            AddQuestion(new PelvomexQuestion("SF3632", oftenAnswerValueList)
                .AddTitle(LANG.EN, "Frequency of Interference with Social Activities")
                .AddText(LANG.EN, "During the past 4 weeks, how much of the time has your physical health or emotional problems interfered with your social activities (like visiting with friends, relatives, etc.)?")
            );

            // Positions 33 and 35 are scored directly, so "Definitely false" gives 100. Positions
            // 34 and 36 are reversed, so "Definitely true" gives 100. All four feed _SCORE8_
            // together with position 1.
            AnswerValueList statementAnswerValueList = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(1).AddText(LANG.EN, "Definitely true"))
                .Add(new ValuePair(2).AddText(LANG.EN, "Mostly true"))
                .Add(new ValuePair(3).AddText(LANG.EN, "Don't know"))
                .Add(new ValuePair(4).AddText(LANG.EN, "Mostly false"))
                .Add(new ValuePair(5).AddText(LANG.EN, "Definitely false"));
            AddQuestion(new PelvomexQuestion("SF3633", statementAnswerValueList)
                .AddTitle(LANG.EN, "Get Sick Easier")
                .AddText(LANG.EN, "I seem to get sick a little easier than other people")
            );
            AddQuestion(new PelvomexQuestion("SF3634", statementAnswerValueList)
                .AddTitle(LANG.EN, "Comparatively Healthy")
                .AddText(LANG.EN, "I am as healthy as anybody I know")
            );
            AddQuestion(new PelvomexQuestion("SF3635", statementAnswerValueList)
                .AddTitle(LANG.EN, "Expect to Worsen")
                .AddText(LANG.EN, "I expect my health to get worse")
            );
            AddQuestion(new PelvomexQuestion("SF3636", statementAnswerValueList)
                .AddTitle(LANG.EN, "Health is Excellent")
                .AddText(LANG.EN, "My health is excellent")
            );
        }

        /// <summary>
        /// Converts one question's stored answer into a 0 to 100 value. It chooses the formula by
        /// the question's 1-based position in Questions, not by its Id, so reordering the
        /// AddQuestion calls silently changes how each answer is scored.
        /// </summary>
        private double GetValueOfTheAnswer(Assessment assessment, PelvomexQuestion q)
        {
            // IndexOf yields -1 for a question not in Questions. That becomes position 0, which
            // matches no list and falls through to the throw.
            int i = Questions.IndexOf(q);
            // The six position lists do not overlap and together cover 1 to 36, so each of the
            // thirty-six registered questions takes exactly one branch.
            if (new List<int>() { 1, 2, 20, 22, 34, 36 }.Contains(i + 1))
            {
                // Reversed 25-point scale: a value of 2 gives 100 - 1 * 25 = 75, and 5 gives 0.
                return 100 - (assessment.MeVaDo(q.Id) - 1) * 25;
            }
            else if (new List<int>() { 3, 4, 5, 6, 7, 8, 9, 10, 11, 12 }.Contains(i + 1))
            {
                // Three-option scale: a value of 2 gives 1 * 50 = 50.
                return (assessment.MeVaDo(q.Id) - 1) * 50;
            }
            else if (new List<int>() { 13, 14, 15, 16, 17, 18, 19 }.Contains(i + 1))
            {
                // Yes/no scale: a value of 1 gives 0 and 2 gives 100.
                return (assessment.MeVaDo(q.Id) - 1) * 100;
            }
            else if (new List<int>() { 21, 23, 26, 27, 30 }.Contains(i + 1))
            {
                // Reversed six-option scale: a value of 3 gives 100 - 2 * 20 = 60.
                return 100 - (assessment.MeVaDo(q.Id) - 1) * 20;
            }
            else if (new List<int>() { 24, 25, 28, 29, 31 }.Contains(i + 1))
            {
                // Direct six-option scale: a value of 3 gives 2 * 20 = 40, and 6 gives 100.
                return (assessment.MeVaDo(q.Id) - 1) * 20;
            }
            else if (new List<int>() { 32, 33, 35 }.Contains(i + 1))
            {
                // Direct five-option scale: a value of 4 gives 3 * 25 = 75.
                return (assessment.MeVaDo(q.Id) - 1) * 25;
            }
            // Reached only for a position outside 1 to 36, such as a question missing from
            // Questions or a thirty-seventh question.
            throw new System.Exception(GetType().Name + " INDEX NOT FOUND GetValueOfTheAnswer");
        }

        /// <summary>
        /// Builds the substitution object from the assessment's answers. It holds one selection
        /// marker per question plus the keys _SCORE1_ to _SCORE8_, each an average rendered as a
        /// whole-number string.
        /// </summary>
        public override JObject GetSubs(Assessment assessment)
        {
            JObject subs = new JObject();

            // The key is the question Id followed by the zero-based option index, so answer 2 on
            // SF363 gives "_SF363_1_". -1 is passed as the second argument, and if that value
            // comes back the key ends in "_-2_". Question Ids are distinct, so JObject.Add does
            // not meet a duplicate name here.
            Questions.ForEach(q => subs.Add($"_{q.Id}_{assessment.MeVaDo(q.Id, -1) - 1}_", SELECTED_COLUMN));

            //Physical function (10 items)
            subs.Add("_SCORE1_", Questions.Where(q => new List<int>() { 3, 4, 5, 6, 7, 8, 9, 10, 11, 12}.Contains(Questions.IndexOf(q) + 1)).Average(q => GetValueOfTheAnswer(assessment, q)).ToString("F0"));
            // Each score filters Questions by position and averages GetValueOfTheAnswer over the
            // matches. Average throws on an empty sequence, so every listed position must exist.
            // "F0" rounds to no decimals, so Yes, No, No on positions 17 to 19 gives (0 + 100 +
            // 100) / 3 = 66.67, shown as "67".
            subs.Add("_SCORE2_", Questions.Where(q => new List<int>() { 13, 14, 15, 16}.Contains(Questions.IndexOf(q) + 1)).Average(q => GetValueOfTheAnswer(assessment, q)).ToString("F0"));
            subs.Add("_SCORE3_", Questions.Where(q => new List<int>() { 17, 18, 19}.Contains(Questions.IndexOf(q) + 1)).Average(q => GetValueOfTheAnswer(assessment, q)).ToString("F0"));
            // Mixes reversed and direct items, so higher always means more energy. "All of the
            // time" on pep (100) and "None of the time" on worn out (100) average to 100.
            subs.Add("_SCORE4_", Questions.Where(q => new List<int>() { 23, 27, 29, 31}.Contains(Questions.IndexOf(q) + 1)).Average(q => GetValueOfTheAnswer(assessment, q)).ToString("F0"));
            subs.Add("_SCORE5_", Questions.Where(q => new List<int>() { 24, 25, 26, 28, 30}.Contains(Questions.IndexOf(q) + 1)).Average(q => GetValueOfTheAnswer(assessment, q)).ToString("F0"));
            // Position 20 is reversed and position 32 is direct, so "Not at all" (100) and "None
            // of the time" (100) both push this score up.
            subs.Add("_SCORE6_", Questions.Where(q => new List<int>() { 20, 32}.Contains(Questions.IndexOf(q) + 1)).Average(q => GetValueOfTheAnswer(assessment, q)).ToString("F0"));
            subs.Add("_SCORE7_", Questions.Where(q => new List<int>() { 21, 22}.Contains(Questions.IndexOf(q) + 1)).Average(q => GetValueOfTheAnswer(assessment, q)).ToString("F0"));
            // Combines position 1 with the four true/false statements. Position 2 is scored by
            // GetValueOfTheAnswer but is left out here and from every other average.
            subs.Add("_SCORE8_", Questions.Where(q => new List<int>() { 1, 33, 34, 35, 36}.Contains(Questions.IndexOf(q) + 1)).Average(q => GetValueOfTheAnswer(assessment, q)).ToString("F0"));
            return subs;
        }

    }
}
