/*
 * Defines an English opioid-risk questionnaire and turns its answers into a weighted score whose
 * weights depend on the gender answer. GetScore reads OPIRISK1 first to pick the weights. It then
 * adds points for each family and personal history sub-item that has a measurement, and for each
 * Yes answer. FinalizeAssessment saves the score, tick marks, answer texts and one of three risk
 * bands onto the assessment inside RealmWrite. GetSubs produces the same information as
 * underscore-wrapped keys on top of the base class's keys. The two methods repeat the same marks
 * and band thresholds, so they have to change together.
 */
using ZalriNor.Constants;
using ZalriNor.Data;
using ZalriNor.Extensions;
using ZalriNor.Models.Question;
using ZalriNor.Models.Realm;
using Newtonsoft.Json.Linq;
using System.Linq;

namespace ZalriNor.QuestionHandlers.Other
{
    public class OpioidRiskQuestionHandler : AbstractPelvomexQuestionHandler
    {
        public OpioidRiskQuestionHandler()
        {
            // The score logic treats a stored value of 1 here as isFemale, so the value assigned to
            // each choice drives the weighting in GetScore.
            AddQuestion(new PelvomexQuestion("OPIRISK1", new AnswerValueList(QuestionType.LIST_HORIZONTAL)
                .Add(new ValuePair(0).AddText(LANG.EN, "Male"))
                .Add(new ValuePair(1).AddText(LANG.EN, "Female"))
                ).AddTitle(LANG.EN, "Gender").AddText(LANG.EN, "Please select your gender"));

            // Each history option is a separate question id added with 1. GetScore and the marking
            // code look these options up by the sub-ids OPIRISKFAMHISTM1-3 and OPIRISKPERHISTM1-3,
            // not by OPIRISK2 or OPIRISK3.
            var opioidRisk2 = new MultipleChoiceList()
                                .Add(new PelvomexQuestion("OPIRISKFAMHISTM1").AddText(LANG.EN, "Alcohol"), 1)
                                .Add(new PelvomexQuestion("OPIRISKFAMHISTM2").AddText(LANG.EN, "Illegal Drugs"), 1)
                                .Add(new PelvomexQuestion("OPIRISKFAMHISTM3").AddText(LANG.EN, "Prescription Drugs"), 1);

            // The personal list reuses the same three labels under its own ids, and GetScore gives
            // those ids fixed weights that do not depend on gender.
            var opioidRisk3 = new MultipleChoiceList()
                                .Add(new PelvomexQuestion("OPIRISKPERHISTM1").AddText(LANG.EN, "Alcohol"), 1)
                                .Add(new PelvomexQuestion("OPIRISKPERHISTM2").AddText(LANG.EN, "Illegal Drugs"), 1)
                                .Add(new PelvomexQuestion("OPIRISKPERHISTM3").AddText(LANG.EN, "Prescription Drugs"), 1);


            AddQuestion(new PelvomexQuestion("OPIRISK2", opioidRisk2)
                .AddTitle(LANG.EN, "Family History of Substance Abuse")
                .AddText(LANG.EN, "Family History of Substance Abuse")
                .AddHint(LANG.EN, HINT_SELECT_ALL_EN));

            AddQuestion(new PelvomexQuestion("OPIRISK3", opioidRisk3)
                .AddTitle(LANG.EN, "Personal History of Substance Abuse")
                .AddText(LANG.EN, "Personal History of Substance Abuse")
                .AddHint(LANG.EN, HINT_SELECT_ALL_EN));

            // OPIRISK4 to OPIRISK7 all use YesNo, and each one scores in GetScore only when its
            // value is exactly 1.
            AddQuestion(new PelvomexQuestion("OPIRISK4", YesNo)
                .AddTitle(LANG.EN, "Age")
                .AddText(LANG.EN, "Are you between 16 and 45?"));

            AddQuestion(new PelvomexQuestion("OPIRISK5", YesNo)
                .AddTitle(LANG.EN, "History of Abuse")
                .AddText(LANG.EN, "History of Preadolescent Sexual Abuse"));

            AddQuestion(new PelvomexQuestion("OPIRISK6", YesNo)
                .AddTitle(LANG.EN, "Diagnoses")
                .AddText(LANG.EN, "Do you have ay of these?\n - Attention Deficit Disorder\n - Obsessive Compulsive Disorder\n - Bipolar\n - Schizophrenia"));

            AddQuestion(new PelvomexQuestion("OPIRISK7", YesNo)
                .AddTitle(LANG.EN, "Depression")
                .AddText(LANG.EN, "Do you have Depression?"));
        }

        public override void FinalizeAssessment(Assessment assessment)
        {
            Utils.App.RealmWrite(() =>
            {
                // Here, unlike the NIDE handler, the score is computed inside the RealmWrite
                // callback along with the SA calls.
                var score = GetScore(assessment);
                assessment.SA("SCORE_OPIOIDRISK", score.ToString("F0"));

                // A history option is ticked only when its value is exactly 1. GetScore, by
                // contrast, counts an option as soon as a measurement with that name exists,
                // whatever its value.
                if (assessment.MeVaDo("OPIRISKFAMHISTM1", -1) == 1) assessment.SA("OPIRISKFAMHISTM1", SELECTED_COLUMN);
                if (assessment.MeVaDo("OPIRISKFAMHISTM2", -1) == 1) assessment.SA("OPIRISKFAMHISTM2", SELECTED_COLUMN);
                if (assessment.MeVaDo("OPIRISKFAMHISTM3", -1) == 1) assessment.SA("OPIRISKFAMHISTM3", SELECTED_COLUMN);
                if (assessment.MeVaDo("OPIRISKPERHISTM1", -1) == 1) assessment.SA("OPIRISKPERHISTM1", SELECTED_COLUMN);
                if (assessment.MeVaDo("OPIRISKPERHISTM2", -1) == 1) assessment.SA("OPIRISKPERHISTM2", SELECTED_COLUMN);
                if (assessment.MeVaDo("OPIRISKPERHISTM3", -1) == 1) assessment.SA("OPIRISKPERHISTM3", SELECTED_COLUMN);


                // Each single-choice answer's text is saved under the question's own id, with N/A
                // as the fallback.
                assessment.SA("OPIRISK1", GetAnswerTextForSubs(assessment.Me("OPIRISK1"), "N/A"));
                assessment.SA("OPIRISK4", GetAnswerTextForSubs(assessment.Me("OPIRISK4"), "N/A"));
                assessment.SA("OPIRISK5", GetAnswerTextForSubs(assessment.Me("OPIRISK5"), "N/A"));
                assessment.SA("OPIRISK6", GetAnswerTextForSubs(assessment.Me("OPIRISK6"), "N/A"));
                assessment.SA("OPIRISK7", GetAnswerTextForSubs(assessment.Me("OPIRISK7"), "N/A"));

                // The score only ever grows from 0, so the last branch always matches and exactly
                // one band is set: 8 and up is band 2, at least 4 is band 1, and anything lower is
                // band 0.
                if (score >= 8)
                {
                    assessment.SA("OPIOIDRISKSCORERANGE_2", SELECTED_ROW);
                }
                else if (score >= 4)
                {
                    assessment.SA("OPIOIDRISKSCORERANGE_1", SELECTED_ROW);
                }
                else if (score >= 0)
                {
                    assessment.SA("OPIOIDRISKSCORERANGE_0", SELECTED_ROW);
                }
            });
        }

        public override JObject GetSubs(Assessment assessment)
        {
            // Starts from the keys the base handler builds. Upsert is used for the per-item keys
            // that base.GetSubs may already hold, while the score and band keys use Add, which on
            // a JObject throws if the key already exists.
            var subs = base.GetSubs(assessment);
            var score = GetScore(assessment);

            subs.Add("_OPIOIDRISKSCORE_", score.ToString("F0"));



            // This follows the same rule as FinalizeAssessment: only a value of exactly 1 marks
            // the option.
            if (assessment.MeVaDo("OPIRISKFAMHISTM1", -1) == 1) subs.Upsert("_OPIRISKFAMHISTM1_", SELECTED_COLUMN);
            if (assessment.MeVaDo("OPIRISKFAMHISTM2", -1) == 1) subs.Upsert("_OPIRISKFAMHISTM2_", SELECTED_COLUMN);
            if (assessment.MeVaDo("OPIRISKFAMHISTM3", -1) == 1) subs.Upsert("_OPIRISKFAMHISTM3_", SELECTED_COLUMN);
            if (assessment.MeVaDo("OPIRISKPERHISTM1", -1) == 1) subs.Upsert("_OPIRISKPERHISTM1_", SELECTED_COLUMN);
            if (assessment.MeVaDo("OPIRISKPERHISTM2", -1) == 1) subs.Upsert("_OPIRISKPERHISTM2_", SELECTED_COLUMN);
            if (assessment.MeVaDo("OPIRISKPERHISTM3", -1) == 1) subs.Upsert("_OPIRISKPERHISTM3_", SELECTED_COLUMN);

            subs.Upsert("_OPIRISK1_", GetAnswerTextForSubs(assessment.Me("OPIRISK1"), "N/A"));
            subs.Upsert("_OPIRISK4_", GetAnswerTextForSubs(assessment.Me("OPIRISK4"), "N/A"));
            subs.Upsert("_OPIRISK5_", GetAnswerTextForSubs(assessment.Me("OPIRISK5"), "N/A"));
            subs.Upsert("_OPIRISK6_", GetAnswerTextForSubs(assessment.Me("OPIRISK6"), "N/A"));
            subs.Upsert("_OPIRISK7_", GetAnswerTextForSubs(assessment.Me("OPIRISK7"), "N/A"));

            // These are the same bands as in FinalizeAssessment. For example, a male answer with
            // family alcohol and Yes to the age question scores 3 + 1 = 4, band 1. A female answer
            // with the same choices scores 1 + 1 = 2, band 0.
            if (score >= 8)
            {
                subs.Add("_OPIOIDRISKSCORERANGE_2_", SELECTED_ROW);
            }
            else if (score >= 4)
            {
                subs.Add("_OPIOIDRISKSCORERANGE_1_", SELECTED_ROW);
            }
            else if (score >= 0)
            {
                subs.Add("_OPIOIDRISKSCORERANGE_0_", SELECTED_ROW);
            }

            return subs;
        }

        public override double GetScore(Assessment assessment)
        {
            var score = 0.0;
            // isFemale is true only when OPIRISK1 stores 1. An unanswered OPIRISK1 reads as -1 and
            // takes the other branch.
            var isFemale = assessment.MeVaDo("OPIRISK1", -1) == 1;

            // Family alcohol adds 1 when isFemale and 3 otherwise. Family illegal drugs adds 2 or 3,
            // and family prescription drugs adds 4 either way.
            if (assessment.Measurements.FirstOrDefault(m => m.Name.Equals("OPIRISKFAMHISTM1")) != null)
            {
                if (isFemale) score += 1;
                else score += 3;
            }

            if (assessment.Measurements.FirstOrDefault(m => m.Name.Equals("OPIRISKFAMHISTM2")) != null)
            {
                if (isFemale) score += 2;
                else score += 3;
            }

            if (assessment.Measurements.FirstOrDefault(m => m.Name.Equals("OPIRISKFAMHISTM3")) != null)
            {
                if (isFemale) score += 4;
                else score += 4;
            }

            // Personal history adds 3, 4 or 5 regardless of isFemale. For example, personal alcohol
            // plus prescription drugs with nothing else scores 8, which lands in band 2.
            if (assessment.Measurements.FirstOrDefault(m => m.Name.Equals("OPIRISKPERHISTM1")) != null)
            {
                score += 3;
            }

            if (assessment.Measurements.FirstOrDefault(m => m.Name.Equals("OPIRISKPERHISTM2")) != null)
            {
                score += 4;
            }

            if (assessment.Measurements.FirstOrDefault(m => m.Name.Equals("OPIRISKPERHISTM3")) != null)
            {
                score += 5;
            }

            // OPIRISK4 and the items below are read with no fallback argument, and only a stored
            // value of 1 adds points.
            if (assessment.MeVaDo("OPIRISK4") == 1) score += 1;

            // This item adds 3 only when isFemale and nothing otherwise.
            if (assessment.MeVaDo("OPIRISK5") == 1)
            {
                if (isFemale) score += 3;
            }

            // These two add 2 and 1 for either gender. The highest total is 26 for both genders:
            // 10 family plus 12 personal plus 1, 0, 2 and 1 for males, and 7 plus 12 plus 1, 3, 2
            // and 1 for females.
            if (assessment.MeVaDo("OPIRISK6") == 1) score += 2;
            if (assessment.MeVaDo("OPIRISK7") == 1) score += 1;

            return score;
        }
    }
}
