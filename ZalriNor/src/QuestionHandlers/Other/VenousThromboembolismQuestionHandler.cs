/*
 * Defines a venous thromboembolism risk questionnaire and scores it from the assessment's recorded
 * measurements. The constructor registers gender, age and weight questions, five checklists of
 * risk factors and two free-text fields. GetScore counts each measurement whose name carries a
 * checklist prefix and weights it by category: 1, 2, 3, 5 and 1 points for categories 1 to 5.
 * GetSubs builds a JObject of underscore-wrapped placeholder keys, copies answer text and calls
 * GetScore itself to write the total and flag one of four score bands, so callers need not compute
 * the score first.
 */
using ZalriNor.Constants;
using ZalriNor.Extensions;
using ZalriNor.Models.Question;
using ZalriNor.Models.Realm;
using Newtonsoft.Json.Linq;
using System;
using System.Linq;
using Xamarin.Forms.Internals;

namespace ZalriNor.QuestionHandlers.Other
{
    /// <summary>
    /// Risk Assessment For Venous Thromboembolism
    /// </summary>
    public class VenousThromboembolismQuestionHandler : AbstractPelvomexQuestionHandler
    {
        /// <summary>
        /// The five option lists are built first because each category question takes its list as a
        /// constructor argument.
        /// </summary>
        public VenousThromboembolismQuestionHandler()
        {
            // Every id here starts with VENOUSTHROMC1, the prefix GetScore counts at 1 point per
            // recorded measurement, including the MOTHER option.
            var risk1 = new MultipleChoiceList()
                .Add(new PelvomexQuestion("VENOUSTHROMC1M1").AddText(LANG.EN, "Age 41-60 years"), 1)
                .Add(new PelvomexQuestion("VENOUSTHROMC1M2").AddText(LANG.EN, "Minor surgery planned"), 1)
                .Add(new PelvomexQuestion("VENOUSTHROMC1M3").AddText(LANG.EN, "History of prior major surgery"), 1)
                .Add(new PelvomexQuestion("VENOUSTHROMC1M4").AddText(LANG.EN, "Varicose veins"), 1)
                .Add(new PelvomexQuestion("VENOUSTHROMC1M5").AddText(LANG.EN, "History of inflammatory bowel disease"), 1)
                .Add(new PelvomexQuestion("VENOUSTHROMC1M6").AddText(LANG.EN, "Swollen legs (current)"), 1)
                .Add(new PelvomexQuestion("VENOUSTHROMC1M7").AddText(LANG.EN, "Obesity (BMI>30)"), 1)
                .Add(new PelvomexQuestion("VENOUSTHROMC1M8").AddText(LANG.EN, "Acute myocardial infarction (<1 month)"), 1)
                .Add(new PelvomexQuestion("VENOUSTHROMC1M9").AddText(LANG.EN, "Congestive heart failure (<1 month)"), 1)
                .Add(new PelvomexQuestion("VENOUSTHROMC1M10").AddText(LANG.EN, "Sepsis (<1 month)"), 1)
                .Add(new PelvomexQuestion("VENOUSTHROMC1M11").AddText(LANG.EN, "Serious lung disease incl. pneumonia (<1 month)"), 1)
                .Add(new PelvomexQuestion("VENOUSTHROMC1M12").AddText(LANG.EN, "Abnormal pulmonary function (COPD)"), 1)
                .Add(new PelvomexQuestion("VENOUSTHROMC1M13").AddText(LANG.EN, "Medical patient currently at bed rest"), 1)
                .Add(new PelvomexQuestion("VENOUSTHROMC1M14").AddText(LANG.EN, "Leg plaster cast or brace"), 1)
                .Add(new PelvomexQuestion("VENOUSTHROMC1MOTHER").AddText(LANG.EN, "Other risk factors"), 1);

            // Ids start with VENOUSTHROMC2, so each recorded option adds 2 points in GetScore.
            var risk2 = new MultipleChoiceList()
                .Add(new PelvomexQuestion("VENOUSTHROMC2M1").AddText(LANG.EN, "Age 60-74 years"), 1)
                .Add(new PelvomexQuestion("VENOUSTHROMC2M2").AddText(LANG.EN, "Major surgery (>60 minutes)"), 1)
                .Add(new PelvomexQuestion("VENOUSTHROMC2M3").AddText(LANG.EN, "Arthroscopic surgery (>60 minutes)"), 1)
                .Add(new PelvomexQuestion("VENOUSTHROMC2M4").AddText(LANG.EN, "Laparoscopic surgery (>60 minutes)"), 1)
                .Add(new PelvomexQuestion("VENOUSTHROMC2M5").AddText(LANG.EN, "Previous malignancy"), 1)
                .Add(new PelvomexQuestion("VENOUSTHROMC2M6").AddText(LANG.EN, "Central venous access"), 1)
                .Add(new PelvomexQuestion("VENOUSTHROMC2M7").AddText(LANG.EN, "Morbid obesity (BMI>40)"), 1);

            // Ids start with VENOUSTHROMC3, so each recorded option adds 3 points; a single one
            // already reaches the 3 to 4 band.
            var risk3 = new MultipleChoiceList()
                .Add(new PelvomexQuestion("VENOUSTHROMC3M1").AddText(LANG.EN, "Age over 75 years"), 1)
                .Add(new PelvomexQuestion("VENOUSTHROMC3M2").AddText(LANG.EN, "Major surgery lasting 2-3 hours"), 1)
                .Add(new PelvomexQuestion("VENOUSTHROMC3M3").AddText(LANG.EN, "BMI>50 (venous stasis syndrome)"), 1)
                .Add(new PelvomexQuestion("VENOUSTHROMC3M4").AddText(LANG.EN, "History of SVT, DVT/PE"), 1)
                .Add(new PelvomexQuestion("VENOUSTHROMC3M5").AddText(LANG.EN, "Family history of DVT/PE"), 1)
                .Add(new PelvomexQuestion("VENOUSTHROMC3M6").AddText(LANG.EN, "Present cancer or chemotherapy"), 1)
                .Add(new PelvomexQuestion("VENOUSTHROMC3M7").AddText(LANG.EN, "Positive Factor V Leiden"), 1)
                .Add(new PelvomexQuestion("VENOUSTHROMC3M8").AddText(LANG.EN, "Positive Prothrombin 20210A"), 1)
                .Add(new PelvomexQuestion("VENOUSTHROMC3M9").AddText(LANG.EN, "Elevated serum homocysteine"), 1)
                .Add(new PelvomexQuestion("VENOUSTHROMC3M10").AddText(LANG.EN, "Positive Lupus anticoagulant"), 1)
                .Add(new PelvomexQuestion("VENOUSTHROMC3M11").AddText(LANG.EN, "Elevated anticardiolipin antibodies"), 1)
                .Add(new PelvomexQuestion("VENOUSTHROMC3M12").AddText(LANG.EN, "Heparin-induced thrombocytopenia (HIT)"), 1)
                .Add(new PelvomexQuestion("VENOUSTHROMC3MOTHER").AddText(LANG.EN, "Other thrombophilia"), 1);

            // Ids start with VENOUSTHROMC4 and each adds 5 points, so any one of these alone puts
            // the total in the top band.
            var risk4 = new MultipleChoiceList()
                .Add(new PelvomexQuestion("VENOUSTHROMC4M1").AddText(LANG.EN, "Elective major lower extremity arthroplasty"), 1)
                .Add(new PelvomexQuestion("VENOUSTHROMC4M2").AddText(LANG.EN, "Hip, pelvis or leg fracture (<1 month)"), 1)
                .Add(new PelvomexQuestion("VENOUSTHROMC4M3").AddText(LANG.EN, "Stroke (<1 month)"), 1)
                .Add(new PelvomexQuestion("VENOUSTHROMC4M4").AddText(LANG.EN, "Multiple trauma (<1 month)"), 1)
                .Add(new PelvomexQuestion("VENOUSTHROMC4M5").AddText(LANG.EN, "Acute spinal cord injury (paralysis)(<1 month)"), 1)
                .Add(new PelvomexQuestion("VENOUSTHROMC4M6").AddText(LANG.EN, "Major surgery lasting over 3 hours"), 1);

            // Ids start with VENOUSTHROMC5 and score 1 point each in GetScore, the same as
            // category 1.
            var risk5 = new MultipleChoiceList()
                .Add(new PelvomexQuestion("VENOUSTHROMC5M1").AddText(LANG.EN, "Oral contraceptives or hormone replacement therapy"), 1)
                .Add(new PelvomexQuestion("VENOUSTHROMC5M2").AddText(LANG.EN, "Pregnancy or postpartum (<1 month)"), 1)
                .Add(new PelvomexQuestion("VENOUSTHROMC5M3").AddText(LANG.EN, "History of unexplained stillborn infant, recurrent spontaneous abortion (≥ 3), premature birth with toxemia or growth-restricted infant"), 1)
                ;

            // Gender, age and weight do not feed the score, because their ids lack the C after
            // VENOUSTHROM; GetSubs only copies their answer text.
            AddQuestion(new PelvomexQuestion("VENOUSTHROM1", new AnswerValueList(QuestionType.LIST_HORIZONTAL)
                .Add(new ValuePair(0).AddText(LANG.EN, "Male"))
                .Add(new ValuePair(1).AddText(LANG.EN, "Female")))
                .AddTitle(LANG.EN, "Gender")
                .AddText(LANG.EN, "Please select your gender"));

            AddQuestion(new PelvomexQuestion("VENOUSTHROM2", QuestionType.INT)
                .AddTitle(LANG.EN, "Age")
                .AddText(LANG.EN, "Please enter your age"));

            // Weight is taken as a whole number of pounds.
            AddQuestion(new PelvomexQuestion("VENOUSTHROM3", QuestionType.INT)
                .AddTitle(LANG.EN, "Weight")
                .AddText(LANG.EN, "Please enter your weight (lbs)"));

            AddQuestion(new PelvomexQuestion("VENOUSTHROM4", risk1)
                .AddTitle(LANG.EN, "Category 1")
                .AddText(LANG.EN, "Choose All That Apply"));

            // This text answer is copied straight into the _VENOUSTHROM4OTHER_ key by GetSubs and
            // adds nothing to the score.
            AddQuestion(new PelvomexQuestion("VENOUSTHROM4OTHER", QuestionType.TEXT)
                .AddTitle(LANG.EN, "Other Risk Factors")
                .AddText(LANG.EN, "Please enter other risk factors"));

            AddQuestion(new PelvomexQuestion("VENOUSTHROM5", risk2)
                .AddTitle(LANG.EN, "Category 2")
                .AddText(LANG.EN, "Choose All That Apply"));

            AddQuestion(new PelvomexQuestion("VENOUSTHROM6", risk3)
                .AddTitle(LANG.EN, "Category 3")
                .AddText(LANG.EN, "Choose All That Apply"));

            AddQuestion(new PelvomexQuestion("VENOUSTHROM6OTHER", QuestionType.TEXT)
                .AddTitle(LANG.EN, "Thrombophilia Type(s)")
                .AddText(LANG.EN, "Please enter other thrombophilia type(s)"));

            AddQuestion(new PelvomexQuestion("VENOUSTHROM7", risk4)
                .AddTitle(LANG.EN, "Category 4")
                .AddText(LANG.EN, "Choose All That Apply"));

            AddQuestion(new PelvomexQuestion("VENOUSTHROM8", risk5)
                .AddTitle(LANG.EN, "Category 5")
                .AddText(LANG.EN, "Choose All That Apply"));
        }

        /// <summary>
        /// Produces template substitutions for one assessment: a marker per recorded measurement,
        /// text answers, the score and one selected band row.
        /// </summary>
        public override JObject GetSubs(Assessment assessment)
        {
            var subs = new JObject();

            // JObject.Add throws ArgumentException when the property name already exists. Because
            // of this, measurement names must be unique, and this loop runs while the object still
            // holds no other keys.
            assessment.Measurements.ForEach(m =>
            {
                subs.Add($"_{m.Name}_", SELECTED_COLUMN);
            });

            // Free-text answers are stored under their question id wrapped in underscores, the
            // same key pattern the measurement loop uses.
            subs.Upsert("_VENOUSTHROM4OTHER_", assessment.MeVa("VENOUSTHROM4OTHER", ""));
            subs.Upsert("_VENOUSTHROM6OTHER_", assessment.MeVa("VENOUSTHROM6OTHER", ""));

            // Demographic answers are turned into display text through GetAnswerTextForSubs, using
            // the measurement that Me returns for each question id.
            subs.Upsert("_VENOUSTHROM1_", GetAnswerTextForSubs(assessment.Me("VENOUSTHROM1"), ""));
            subs.Upsert("_VENOUSTHROM2_", GetAnswerTextForSubs(assessment.Me("VENOUSTHROM2"), ""));
            subs.Upsert("_VENOUSTHROM3_", GetAnswerTextForSubs(assessment.Me("VENOUSTHROM3"), ""));

            // The score is computed once and reused for both the printed total and the band
            // choice.
            double sc = GetScore(assessment);
            // "F0" prints no decimal places; every increment in GetScore is a whole number, so a
            // score of 7 prints as "7" with no rounding loss.
            subs.Upsert("_VENOUSTHROMSCORE_", sc.ToString("F0"));

            // Bands are checked from highest to lowest, so exactly one band key is set. Scores of
            // 5 or more select band 3, 3 to 4 select band 2, exactly 2 selects band 1, and 0 to 1
            // select band 0.
            if (sc >= 5)
            {
                subs.Upsert("_VENOUSTHROMSCORERANGE_3_", SELECTED_ROW);
            }
            else if (sc >= 3)
            {
                subs.Upsert("_VENOUSTHROMSCORERANGE_2_", SELECTED_ROW);
            }
            else if (sc >= 2)
            {
                subs.Upsert("_VENOUSTHROMSCORERANGE_1_", SELECTED_ROW);
            }
            else if (sc >= 0)
            {
                // The score starts at 0 and only grows, so this branch catches every score below
                // 2.
                subs.Upsert("_VENOUSTHROMSCORERANGE_0_", SELECTED_ROW);
            }

            return subs;
        }

        /// <summary>
        /// Sums points by the category digit in each measurement name. Every matching measurement
        /// counts once, whatever value it holds.
        /// </summary>
        public override double GetScore(Assessment assessment)
        {
            double score = 0;

            // ToList is there so that List<T>.ForEach can run the increment once per matching
            // measurement.
            assessment.Measurements.Where(m =>
            {
                // Ordinal comparison matches character by character, independent of culture.
                // VENOUSTHROMC1 also matches ids such as VENOUSTHROMC1M10 and VENOUSTHROMC1MOTHER,
                // which belong to category 1 anyway.
                return m.Name.StartsWith("VENOUSTHROMC1", StringComparison.Ordinal);

            }).ToList().ForEach(_ =>
            {
                score += 1;
            });

            assessment.Measurements.Where(m =>
            {
                return m.Name.StartsWith("VENOUSTHROMC2", StringComparison.Ordinal);

            }).ToList().ForEach(_ =>
            {
                score += 2;
            });

            assessment.Measurements.Where(m =>
            {
                return m.Name.StartsWith("VENOUSTHROMC3", StringComparison.Ordinal);

            }).ToList().ForEach(_ =>
            {
                score += 3;
            });

            assessment.Measurements.Where(m =>
            {
                return m.Name.StartsWith("VENOUSTHROMC4", StringComparison.Ordinal);

            }).ToList().ForEach(_ =>
            {
                // Category 4 weighs 5, the same value as the top band's threshold in GetSubs.
                score += 5;
            });

            // Category 5 is weighted like category 1, at 1 point per option.
            assessment.Measurements.Where(m =>
            {
                return m.Name.StartsWith("VENOUSTHROMC5", StringComparison.Ordinal);

            }).ToList().ForEach(_ =>
            {
                score += 1;
            });

            // Example: C1M1, C2M2 and C5M1 recorded give 1 + 2 + 1 = 4, which GetSubs maps to band
            // 2; adding C4M3 makes 9, band 3.
            return score;
        }
    }
}
