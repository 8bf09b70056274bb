/*
 * Defines a sixteen-item slider questionnaire and turns the answers into four weighted section
 * scores, a total, and template substitutions. The constructor registers ids DALLAS1 to DALLAS16
 * from the pre prefix, and the private section scorers rebuild the same ids by number, so item
 * numbering and section ranges must stay in step. GetSubs marks each answer, adds four drawing
 * views, prints the section scores and picks one recommendation from them. GetScore sums the same
 * four sections, and every call recomputes them from the assessment.
 */
using ZalriNor.Constants;
using ZalriNor.Models.Realm;
using ZalriNor.Models.Question;
using Newtonsoft.Json.Linq;
using Syncfusion.SfChart.XForms;

namespace ZalriNor.QuestionHandlers.Other
{
    public class DallasQuestionHandler : AbstractPelvomexQuestionHandler
    {
        /// <summary>
        /// Prefix for every question id, joined with 1 to 16 in the constructor and again by number
        /// in the scorers, so "DALLAS" + 13 yields DALLAS13 in both places. The drawing keys in
        /// GetSubs spell DALLAS out and do not follow this field.
        /// </summary>
        private readonly string pre = "DALLAS";

        public DallasQuestionHandler()
        {
            // Each list offers the values 0 up to one less than the number in its name, so avlMax8
            // spans 0–7 and avlMax5 spans 0–4. The list a question gets sets its top value and so
            // the section maxima worked out in the scorers.
            AnswerValueList avlMax8 = new AnswerValueList(QuestionType.SLIDER)
                .Add("0", 0).Add("1", 1).Add("2", 2).Add("3", 3).Add("4", 4).Add("5", 5).Add("6", 6).Add("7", 7);

            AnswerValueList avlMax7 = new AnswerValueList(QuestionType.SLIDER)
                .Add("0", 0).Add("1", 1).Add("2", 2).Add("3", 3).Add("4", 4).Add("5", 5).Add("6", 6);

            AnswerValueList avlMax6 = new AnswerValueList(QuestionType.SLIDER)
                .Add("0", 0).Add("1", 1).Add("2", 2).Add("3", 3).Add("4", 4).Add("5", 5);

            AnswerValueList avlMax5 = new AnswerValueList(QuestionType.SLIDER)
                .Add("0", 0).Add("1", 1).Add("2", 2).Add("3", 3).Add("4", 4);

            AddQuestion(new PelvomexQuestion(pre + 1, "Pain and Intensity", "To what degree do you rely on pain medications or pain relieving substances for you to be comfortable?", avlMax6)
                .AddSliderHint(LANG.EN, "None", null, "All the time"));

            AddQuestion(new PelvomexQuestion(pre + 2, "Personal Care", "How much does pain interfere with your personal care (getting out of bed, teeth brushing, dressing, etc)?", avlMax6)
                .AddSliderHint(LANG.EN, "None (no pain)", null, "I can't get out of the bed"));

            AddQuestion(new PelvomexQuestion(pre + 3, "Lifting", "How much limitation do you notice in lifting?", avlMax6)
                .AddSliderHint(LANG.EN, "None", null, "I can’t lift anything"));

            AddQuestion(new PelvomexQuestion(pre + 4, "Walking", "Compared to how far you could walk before your injury or back trouble, how much does pain restrict walking now?", avlMax6)
                .AddSliderHint(LANG.EN, "The same", null, "I cannot walk"));

            AddQuestion(new PelvomexQuestion(pre + 5, "Sitting", "Back pain limits my sitting in a chair to:", avlMax6)
                .AddSliderHint(LANG.EN, "None", null, "I can’t sit at all"));

            AddQuestion(new PelvomexQuestion(pre + 6, "Standing", "How much does pain interfere with your tolerance to stand for long periods?", avlMax6)
                .AddSliderHint(LANG.EN, "None (same as before)", null, "I can’t stand"));

            AddQuestion(new PelvomexQuestion(pre + 7, "Sleeping", "How much does pain interfere with your sleeping?", avlMax5)
                .AddSliderHint(LANG.EN, "None (same as before)", null, "I can’t sleep at all"));

            AddQuestion(new PelvomexQuestion(pre + 8, "Social Life", "How much does pain interfere with your social life (dancing, games, going out, eating with friends, etc.)?", avlMax8)
                .AddSliderHint(LANG.EN, "None", null, "No activities"));

            AddQuestion(new PelvomexQuestion(pre + 9, "Traveling", "How much does pain interfere with traveling in a car?", avlMax7)
                .AddSliderHint(LANG.EN, "None", null, "I can’t travel"));

            AddQuestion(new PelvomexQuestion(pre + 10, "Vocational", "How much does pain interfere with your job?", avlMax8)
                .AddSliderHint(LANG.EN, "None", null, "I can’t work"));

            // getsec3score reverse-scores this item and the next as 6 minus and 7 minus the
            // answer, matching the top values of avlMax7 and avlMax8 used here. Changing either
            // list without those constants shifts section 3.
            AddQuestion(new PelvomexQuestion(pre + 11, "Anxiety / Mood", "How much control do you feel that you have over demands made on you?", avlMax7)
                .AddSliderHint(LANG.EN, "None", null, "100%"));

            AddQuestion(new PelvomexQuestion(pre + 12, "Emotional Control", "How much control do you feel you have over your emotions?", avlMax8)
                .AddSliderHint(LANG.EN, "None", null, "Total (no change)"));

            AddQuestion(new PelvomexQuestion(pre + 13, "Depression", "How depressed have you been since the onset of pain?", avlMax8)
                .AddSliderHint(LANG.EN, "Not depressed significantly", null, "Overwhelmed by depression"));

            AddQuestion(new PelvomexQuestion(pre + 14, "Interpersonal Relationships", "How much do you think your pain has changed your relationships with others?", avlMax8)
                .AddSliderHint(LANG.EN, "Not changed", null, "Drastically changed"));

            AddQuestion(new PelvomexQuestion(pre + 15, "Social Support", "How much support do you need from others to help you during this onset of pain (taking over chores, meals, etc)?", avlMax7)
                .AddSliderHint(LANG.EN, "None needed", null, "All the time"));

            AddQuestion(new PelvomexQuestion(pre + 16, "Punishing Response", "How much do you think others express irritation, frustration or anger toward you because of your pain?", avlMax8)
                .AddSliderHint(LANG.EN, "None", null, "All the time"));
        }


        public override JObject GetSubs(Assessment assessment)
        {
            JObject subs = new JObject();

            // Keys have the form _id_value_, so an answer of 2 to DALLAS3 adds _DALLAS3_2_ marked
            // SELECTED_ROW, and a returned -1 ends up in the key as is. Ids are distinct, so
            // JObject.Add, which throws on a repeated name, never sees a duplicate here.
            Questions.ForEach(q =>
            {
                subs.Add("_" + q.Id + "_" + assessment.MeVaDo(q.Id, -1) + "_", SELECTED_ROW);
            });

            // Each drawing view is read by its DALLAS_DRAW_* key and passed through
            // GetPathsHtmlAsString; the substitution key is the read key wrapped in underscores.
            subs.Add("_DALLAS_DRAW_FRONT_", GetPathsHtmlAsString(assessment.MeVa("DALLAS_DRAW_FRONT", ""), 300));
            subs.Add("_DALLAS_DRAW_BACK_", GetPathsHtmlAsString(assessment.MeVa("DALLAS_DRAW_BACK", ""), 300));
            subs.Add("_DALLAS_DRAW_LEFT_", GetPathsHtmlAsString(assessment.MeVa("DALLAS_DRAW_LEFT", ""), 300));
            subs.Add("_DALLAS_DRAW_RIGHT_", GetPathsHtmlAsString(assessment.MeVa("DALLAS_DRAW_RIGHT", ""), 300));

            double sec1score = getsec1score(assessment);
            double sec2score = getsec2score(assessment);
            double sec3score = getsec3score(assessment);
            double sec4score = getsec4score(assessment);

            subs.Add("_SCORE1_", sec1score.ToString("F0"));
            subs.Add("_SCORE2_", sec2score.ToString("F0"));
            subs.Add("_SCORE3_", sec3score.ToString("F0"));
            subs.Add("_SCORE4_", sec4score.ToString("F0"));

            // Branches split on whether section 1 or 2 reaches 50 and whether section 3 or 4 does,
            // and the four combinations are each covered once. Example: scores 60, 20, 40, 55
            // satisfy both sides and give Medical and Behavioral Interventions, while 30, 40, 20,
            // 45 fall through to None.
            if ((sec1score >= 50 || sec2score >= 50) && (sec3score < 50 && sec4score < 50))
            {
                subs.Add("_DALLASRECOM_", "Medical Interventions");
            }
            else if ((sec1score >= 50 || sec2score >= 50) && (sec3score >= 50 || sec4score >= 50))
            {
                subs.Add("_DALLASRECOM_", "Medical and Behavioral Interventions");
            }
            else if ((sec1score < 50 && sec2score < 50) && (sec3score >= 50 || sec4score >= 50))
            {
                subs.Add("_DALLASRECOM_", "Behavioral Interventions");
            }
            else
            {
                subs.Add("_DALLASRECOM_", "None");
            }
             

            return subs;
        }

        /// <summary>
        /// Section 1 covers items 1–7 weighted by 3; with answers inside their lists (0–5 for items
        /// 1–6, 0–4 for item 7) it ranges from 0 to (30 + 4) × 3 = 102.
        /// </summary>
        private double getsec1score(Assessment assessment)
        {
            double score = 0;

            for (int i = 1; i <= 7; i++)
            {
                score += (assessment.MeVaDo(pre + "" + i, 0) * 3);
            }

            return score;
        }
        /// <summary>
        /// Section 2 covers items 8–10 weighted by 5, ranging from 0 to (7 + 6 + 7) × 5 = 100 with
        /// in-list answers.
        /// </summary>
        private double getsec2score(Assessment assessment)
        {
            double score = 0;

            for (int i = 8; i <= 10; i++)
            {
                score += (assessment.MeVaDo(pre + "" + i, 0) * 5);
            }

            return score;
        }
        /// <summary>
        /// Because items 11 and 12 are reversed, a value of 0 for both adds 30 + 35 = 65, which
        /// alone crosses the 50 threshold used in GetSubs, while answers of 6 and 7 add nothing.
        /// With in-list answers the section spans 0 to 100.
        /// </summary>
        private double getsec3score(Assessment assessment)
        {
            double score = 0;
            score += ((6 - assessment.MeVaDo(pre + "" + 11, 0)) * 5); //reverse scoring
            score += ((7 - assessment.MeVaDo(pre + "" + 12, 0)) * 5); //reverse scoring
            score += (assessment.MeVaDo(pre + "" + 13, 0) * 5);
            return score;
        }
        /// <summary>
        /// Section 4 covers items 14–16 weighted by 5, ranging from 0 to (7 + 6 + 7) × 5 = 100 with
        /// in-list answers.
        /// </summary>
        private double getsec4score(Assessment assessment)
        {
            double score = 0;

            for (int i = 14; i <= 16; i++)
            {
                score += (assessment.MeVaDo(pre + "" + i, 0) * 5);
            }

            return score;
        }


       
        /// <summary>
        /// Total of the four sections, 0 to 402 with in-list answers. It calls the same scorers as
        /// GetSubs, so the total and the printed section scores agree.
        /// </summary>
        public override double GetScore(Assessment assessment)
        { 
            double sec1score = getsec1score(assessment);
            double sec2score = getsec2score(assessment);
            double sec3score = getsec3score(assessment);
            double sec4score = getsec4score(assessment);

            return sec1score + sec2score + sec3score + sec4score;
        }
    }
}
