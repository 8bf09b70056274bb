/*
 * Defines a thirteen-item symptom questionnaire and turns a completed assessment into template
 * substitutions. The constructor builds four answer scales, then registers CPSI01–CPSI06 as yes/no
 * area items, followed by a frequency item, a 0–10 rating, two urination items and three impact
 * items, each with English text. GetSubs starts from the base handler's substitutions and adds a
 * selected-item marker for each question. It then sums the answers into pain (CPSI01–CPSI08),
 * urination (CPSI09–CPSI10) and quality-of-life (CPSI11–CPSI13) subscores, plus their total.
 */
namespace ZalriNor.QuestionHandlers.Other
{
    using System.Collections.Generic;
    using System.Linq;
    using ZalriNor.Constants;
    using ZalriNor.Extensions;
    using ZalriNor.Models.Question;
    using ZalriNor.Models.Realm;
    using Newtonsoft.Json.Linq;

    public class ChronicProstatitisSymptomIndexQuestionHandler : AbstractPelvomexQuestionHandler
    {
        public ChronicProstatitisSymptomIndexQuestionHandler()
        {
            // Six-step frequency scale running from 0 for Never to 5 for Always; only CPSI07 uses
            // it, so that answer adds 0 to 5 to the pain subscore.
            AnswerValueList QuestionCPSI07AnswerValueList = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(LANG.EN, "Never"))
                .Add(new ValuePair(1).AddText(LANG.EN, "Rarely"))
                .Add(new ValuePair(2).AddText(LANG.EN, "Sometimes"))
                .Add(new ValuePair(3).AddText(LANG.EN, "Often"))
                .Add(new ValuePair(4).AddText(LANG.EN, "Usually"))
                .Add(new ValuePair(5).AddText(LANG.EN, "Always"));

            // Shared by CPSI09 and CPSI10, so the urination subscore built from them ranges from 0
            // to 10 when both hold values from this list.
            AnswerValueList QuestionCPSI09and10AnswerValueList = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(LANG.EN, "Not at all"))
                .Add(new ValuePair(1).AddText(LANG.EN, "Less than 1 time in 5"))
                .Add(new ValuePair(2).AddText(LANG.EN, "Less than half the time"))
                .Add(new ValuePair(3).AddText(LANG.EN, "About half the time"))
                .Add(new ValuePair(4).AddText(LANG.EN, "More than half the time"))
                .Add(new ValuePair(5).AddText(LANG.EN, "Almost always"));

            // Four-step 0–3 scale laid out horizontally; it is attached to CPSI11 and CPSI12 only,
            // because CPSI13 gets its own seven-step list below.
            AnswerValueList QuestionCPSI1112and13AnswerValueList = new AnswerValueList(QuestionType.LIST_HORIZONTAL)
                .Add(new ValuePair(0).AddText(LANG.EN, "None"))
                .Add(new ValuePair(1).AddText(LANG.EN, "Only a little"))
                .Add(new ValuePair(2).AddText(LANG.EN, "Some"))
                .Add(new ValuePair(3).AddText(LANG.EN, "A lot"));

            // Seven-step 0–6 scale where a higher value means a worse feeling, so it feeds the
            // quality-of-life subscore in the same direction as CPSI11 and CPSI12.
            AnswerValueList QuestionCPSI13AnswerValueList = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(LANG.EN, "Delighted"))
                .Add(new ValuePair(1).AddText(LANG.EN, "Pleased"))
                .Add(new ValuePair(2).AddText(LANG.EN, "Mostly satisfied"))
                .Add(new ValuePair(3).AddText(LANG.EN, "Mixed"))
                .Add(new ValuePair(4).AddText(LANG.EN, "Mostly dissatisfied"))
                .Add(new ValuePair(5).AddText(LANG.EN, "Unhappy"))
                .Add(new ValuePair(6).AddText(LANG.EN, "Terrible"));

            // The six area items share one secondary prompt and differ only in title and text;
            // their values are summed as they stand into the pain subscore, so the values defined
            // by YesNo decide how much each answer weighs.
            this.AddQuestion(new PelvomexQuestion("CPSI01", YesNo)
                .AddTitle(LANG.EN, "Rectum and Testicles")
                .AddSecondaryText(LANG.EN, "In the last week, have you experienced any pain or discomfort in this area...")
                .AddText(LANG.EN, "Between rectum and testicles (perineum)?"));

            this.AddQuestion(new PelvomexQuestion("CPSI02", YesNo)
                .AddTitle(LANG.EN, "Testicles")
                .AddSecondaryText(LANG.EN, "In the last week, have you experienced any pain or discomfort in this area...")
                .AddText(LANG.EN, "Testicles?"));

            this.AddQuestion(new PelvomexQuestion("CPSI03", YesNo)
                .AddTitle(LANG.EN, "Tip of Penis")
                .AddSecondaryText(LANG.EN, "In the last week, have you experienced any pain or discomfort in this area...")
                .AddText(LANG.EN, "Tip of the penis (not related to urination)?"));

            this.AddQuestion(new PelvomexQuestion("CPSI04", YesNo)
                .AddTitle(LANG.EN, "Pubic or Bladder Area")
                .AddSecondaryText(LANG.EN, "In the last week, have you experienced any pain or discomfort in this area...")
                .AddText(LANG.EN, "Below your waist, in your pubic or bladder area?"));

            this.AddQuestion(new PelvomexQuestion("CPSI05", YesNo)
                .AddTitle(LANG.EN, "Pain or Burning with Urination")
                .AddSecondaryText(LANG.EN, "In the last week, have you experienced any pain or discomfort in this area...")
                .AddText(LANG.EN, "Pain or burning during urination?"));

            this.AddQuestion(new PelvomexQuestion("CPSI06", YesNo)
                .AddTitle(LANG.EN, "Pain or Discomfort with Sexual Climax")
                .AddSecondaryText(LANG.EN, "In the last week, have you experienced any pain or discomfort in this area...")
                .AddText(LANG.EN, "During or after sexual climax (ejaculation)?"));

            this.AddQuestion(new PelvomexQuestion("CPSI07", QuestionCPSI07AnswerValueList)
                .AddTitle(LANG.EN, "Ocurrence of Pain or Discomfort")
                .AddText(LANG.EN, "How often have you had pain or discomfort in any of these areas over the last week?"));

            // The only 0–10 item, and it counts toward the pain subscore; the slider hint labels
            // both ends and passes null for the middle, and the right-hand label contains a
            // newline.
            this.AddQuestion(new PelvomexQuestion("CPSI08", ZeroTenHorizontal)
                .AddTitle(LANG.EN, "Average Pain or Discomfort")
                .AddText(LANG.EN, "Which number describes your AVERAGE pain or discomfort on the days that you had it, over the last week?")
                .AddSliderHint(LANG.EN, "No Pain", null, "Pain As Bad\nAs You Can Imagine"));

            this.AddQuestion(new PelvomexQuestion("CPSI09", QuestionCPSI09and10AnswerValueList)
                .AddTitle(LANG.EN, "Urination Sensations")
                .AddText(LANG.EN, "How often have you had the sensation of not emptying your bladder completely after you finished urinating, over the last week?"));

            this.AddQuestion(new PelvomexQuestion("CPSI10", QuestionCPSI09and10AnswerValueList)
                .AddTitle(LANG.EN, "Consistant Urination")
                .AddText(LANG.EN, "How often have you had to urinate again less than two hours after you finished urinating, over the last week?"));

            this.AddQuestion(new PelvomexQuestion("CPSI11", QuestionCPSI1112and13AnswerValueList)
                .AddTitle(LANG.EN, "Symptoms Kept You From Normal Activities")
                .AddText(LANG.EN, "How much have your symptoms kept you from doing the kind of things you would usually do, over the last week?"));

            this.AddQuestion(new PelvomexQuestion("CPSI12", QuestionCPSI1112and13AnswerValueList)
                .AddTitle(LANG.EN, "Thinking About Your Symptoms")
                .AddText(LANG.EN, "How much did you think about your symptoms, over the last week?"));

            this.AddQuestion(new PelvomexQuestion("CPSI13", QuestionCPSI13AnswerValueList)
                .AddTitle(LANG.EN, "Quality of Life")
                .AddText(LANG.EN, "If you were to spend the rest of your life with symptoms just the way they have been during the last week, how would you feel about that?"));
        }

        /// <summary>
        /// Builds this questionnaire's substitutions on top of those returned by the base handler,
        /// so the keys added here sit alongside the inherited ones in one JObject.
        /// </summary>
        public override JObject GetSubs(Assessment assessment)
        {
            var subs = base.GetSubs(assessment);

            Questions.ForEach((q) =>
            {
                // Marks each question's chosen answer with a key built from its id and the value
                // MeVaDo returns when passed -1; for example, CPSI07 with value 2 gives the key
                // _CPSI07_2_ mapped to SELECTED_ITEM, so a template can pick out the chosen
                // option.
                subs.Upsert($"_{q.Id}_{assessment.MeVaDo(q.Id, -1)}_", SELECTED_ITEM);
            });

            // Pain subscore over the eight ids, passing 0 to MeVaDo; the filter runs over
            // Questions, so only ids registered in the constructor are read. For example, CPSI07 =
            // 3 and CPSI08 = 6, with every other pain item at 0, gives 9.
            double painSum = Questions
                .Where((q) => { return new List<string> { "CPSI01", "CPSI02", "CPSI03", "CPSI04", "CPSI05", "CPSI06", "CPSI07", "CPSI08" }.Contains(q.Id); })
                .Sum((q) => { return assessment.MeVaDo(q.Id, 0); });

            // Urination subscore from CPSI09 and CPSI10; for example, answers 3 and 2 give 5.
            double urinationSum = Questions
                .Where((q) => { return new List<string> { "CPSI09", "CPSI10" }.Contains(q.Id); })
                .Sum((q) => { return assessment.MeVaDo(q.Id, 0); });

            // Quality-of-life subscore: CPSI11 and CPSI12 run 0–3 and CPSI13 runs 0–6, so answers
            // of 1, 2 and 4 give 7.
            double qualityOfLife = Questions
                .Where((q) => { return new List<string> { "CPSI11", "CPSI12", "CPSI13" }.Contains(q.Id); })
                .Sum((q) => { return assessment.MeVaDo(q.Id, 0); });

            // The three id groups don't overlap and together cover all thirteen questions, so the
            // total counts each item exactly once.
            double totalSum = painSum + urinationSum + qualityOfLife;

            // F0 writes each double with no decimal places, so a sum of 9 becomes "9"; these four
            // score keys are added after the per-question keys.
            subs.Upsert("_SCORE_PAIN_", painSum.ToString("F0"));
            subs.Upsert("_SCORE_URINSYMP_", urinationSum.ToString("F0"));
            subs.Upsert("_SCORE_QUALLIFE_", qualityOfLife.ToString("F0"));
            subs.Upsert("_SCORE_TOTAL_", totalSum.ToString("F0"));

            return subs;
        }
    }
}
