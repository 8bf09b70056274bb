/*
 * Collects daily doses of ten opioids as free numeric input and converts each to an equivalent by
 * a fixed factor. Methadone uses a dose-dependent tiered factor computed in MEC10EQ. GetScore adds
 * the ten equivalents into one total. FinalizeAssessment passes the total and each per-drug
 * equivalent to SA, and GetSubs puts raw doses, equivalents and the total into the substitution
 * object. The factors are written out separately in FinalizeAssessment, GetSubs and GetScore, so a
 * change to one factor must be made in all three.
 */
using Newtonsoft.Json.Linq;
using static ZalriNor.Data.Utils;
using ZalriNor.Constants;
using ZalriNor.Models.Question;
using ZalriNor.Models.Realm;

namespace ZalriNor.QuestionHandlers.Other
{
    public class MorphineEquivalencyCalculationQuestionHandler : AbstractPelvomexQuestionHandler
    {
        public MorphineEquivalencyCalculationQuestionHandler()
        {
            // Every input is a QuestionType.DOUBLE with an mg/day hint, except fentanyl, whose
            // hint asks for mcg/hr.
            AddQuestion(new PelvomexQuestion("MEC1", QuestionType.DOUBLE)
                .AddTitle(LANG.EN, "Codeine").AddTitle(LANG.ES, "Codeína")
                .AddText(LANG.EN, "Codeine").AddText(LANG.ES, "Codeína")
                .AddHint(LANG.EN, "Enter value in mg/day").AddHint(LANG.ES, "Ingrese el valor en mg/día"));

            // Fentanyl is entered per hour, and its factor of 2.4 is applied to that hourly figure
            // directly. For example, 25 mcg/hr gives 60.
            AddQuestion(new PelvomexQuestion("MEC2", QuestionType.DOUBLE)
                .AddTitle(LANG.EN, "Fentanyl Transdermal").AddTitle(LANG.ES, "Fentanilo transdérmico")
                .AddText(LANG.EN, "Fentanyl Transdermal (in mcg/hr)").AddText(LANG.ES, "Fentanilo transdérmico (en mcg/h)")
                .AddHint(LANG.EN, "Enter value in mcg/hr").AddHint(LANG.ES, "Ingrese el valor en mcg/h"));

            AddQuestion(new PelvomexQuestion("MEC3", QuestionType.DOUBLE)
                .AddTitle(LANG.EN, "Hydrocone").AddTitle(LANG.ES, "Hidrocodona")
                .AddText(LANG.EN, "Hydrocone").AddText(LANG.ES, "Hidrocodona")
                .AddHint(LANG.EN, "Enter value in mg/day").AddHint(LANG.ES, "Ingrese el valor en mg/día"));

            AddQuestion(new PelvomexQuestion("MEC4", QuestionType.DOUBLE)
                .AddTitle(LANG.EN, "Hydromorphone").AddTitle(LANG.ES, "Hidromorfona")
                .AddText(LANG.EN, "Hydromorphone").AddText(LANG.ES, "Hidromorfona")
                .AddHint(LANG.EN, "Enter value in mg/day").AddHint(LANG.ES, "Ingrese el valor en mg/día"));

            AddQuestion(new PelvomexQuestion("MEC5", QuestionType.DOUBLE)
                .AddTitle(LANG.EN, "Morphine").AddTitle(LANG.ES, "Morfina")
                .AddText(LANG.EN, "Morphine").AddText(LANG.ES, "Morfina")
                .AddHint(LANG.EN, "Enter value in mg/day").AddHint(LANG.ES, "Ingrese el valor en mg/día"));

            AddQuestion(new PelvomexQuestion("MEC6", QuestionType.DOUBLE)
                .AddTitle(LANG.EN, "Oxycodone").AddTitle(LANG.ES, "Oxicodona")
                .AddText(LANG.EN, "Oxycodone").AddText(LANG.ES, "Oxicodona")
                .AddHint(LANG.EN, "Enter value in mg/day").AddHint(LANG.ES, "Ingrese el valor en mg/día"));

            AddQuestion(new PelvomexQuestion("MEC7", QuestionType.DOUBLE)
                .AddTitle(LANG.EN, "Oxymorphone").AddTitle(LANG.ES, "Oximorfona")
                .AddText(LANG.EN, "Oxymorphone").AddText(LANG.ES, "Oximorfona")
                .AddHint(LANG.EN, "Enter value in mg/day").AddHint(LANG.ES, "Ingrese el valor en mg/día"));

            AddQuestion(new PelvomexQuestion("MEC8", QuestionType.DOUBLE)
                .AddTitle(LANG.EN, "Tapentadol").AddTitle(LANG.ES, "Tapentadol")
                .AddText(LANG.EN, "Tapentadol").AddText(LANG.ES, "Tapentadol")
                .AddHint(LANG.EN, "Enter value in mg/day").AddHint(LANG.ES, "Ingrese el valor en mg/día"));

            AddQuestion(new PelvomexQuestion("MEC9", QuestionType.DOUBLE)
                .AddTitle(LANG.EN, "Tramadol").AddTitle(LANG.ES, "Tramadol")
                .AddText(LANG.EN, "Tramadol").AddText(LANG.ES, "Tramadol")
                .AddHint(LANG.EN, "Enter value in mg/day").AddHint(LANG.ES, "Ingrese el valor en mg/día"));

            AddQuestion(new PelvomexQuestion("MEC10", QuestionType.DOUBLE)
                .AddTitle(LANG.EN, "Methadone").AddTitle(LANG.ES, "Metadona")
                .AddText(LANG.EN, "Methadone").AddText(LANG.ES, "Metadona")
                .AddHint(LANG.EN, "Enter value in mg/day").AddHint(LANG.ES, "Ingrese el valor en mg/día"));

        }

        /// <summary>
        /// Here GetScore runs inside the delegate passed to App.RealmWrite, together with the SA
        /// calls. The total is rounded to a whole number, while the per-drug values keep full
        /// precision.
        /// </summary>
        public override void FinalizeAssessment(Assessment assessment)
        {
            App.RealmWrite(() =>
            {
                double score = GetScore(assessment);
                assessment.SA("MECTOTAL", score.ToString("F0"));
                // string.Format("{0}", ...) gives the default text of the double, not the
                // two-decimal text used in GetSubs. For example, 100 mg of codeine times 0.15 is
                // passed as the unrounded product.
                assessment.SA("MEC1_EQ", string.Format("{0}", assessment.MeVaDo("MEC1") * 0.15));
                assessment.SA("MEC2_EQ", string.Format("{0}", assessment.MeVaDo("MEC2") * 2.4));
                assessment.SA("MEC3_EQ", string.Format("{0}", assessment.MeVaDo("MEC3") * 1));
                assessment.SA("MEC4_EQ", string.Format("{0}", assessment.MeVaDo("MEC4") * 4));
                assessment.SA("MEC5_EQ", string.Format("{0}", assessment.MeVaDo("MEC5") * 1));
                assessment.SA("MEC6_EQ", string.Format("{0}", assessment.MeVaDo("MEC6") * 1.5));
                assessment.SA("MEC7_EQ", string.Format("{0}", assessment.MeVaDo("MEC7") * 3));
                assessment.SA("MEC8_EQ", string.Format("{0}", assessment.MeVaDo("MEC8") * 0.4));
                assessment.SA("MEC9_EQ", string.Format("{0}", assessment.MeVaDo("MEC9") * 0.1));
                // Methadone goes through MEC10EQ, so its stored equivalent depends on which dose
                // tier the input falls in.
                assessment.SA("MEC10_EQ", string.Format("{0}", MEC10EQ(assessment)));
            });
        }

        /// <summary>
        /// Everything is recomputed from MeVaDo rather than read back from FinalizeAssessment. The
        /// _MEC_n_0_ keys hold the raw doses as numbers, and the _MEC_n_1_ keys hold the
        /// equivalents as strings with two decimals.
        /// </summary>
        public override JObject GetSubs(Assessment assessment)
        {
            var subs = base.GetSubs(assessment);
            // Rounded with "F0" like MECTOTAL. A total of 75.4 therefore appears as "75", while
            // the per-drug lines below keep two decimals.
            subs.Add("_SCORE_MEC_", GetScore(assessment).ToString("F0"));
            subs.Add("_MEC_1_0_", assessment.MeVaDo("MEC1"));
            subs.Add("_MEC_2_0_", assessment.MeVaDo("MEC2"));
            subs.Add("_MEC_3_0_", assessment.MeVaDo("MEC3"));
            subs.Add("_MEC_4_0_", assessment.MeVaDo("MEC4"));
            subs.Add("_MEC_5_0_", assessment.MeVaDo("MEC5"));
            subs.Add("_MEC_6_0_", assessment.MeVaDo("MEC6"));
            subs.Add("_MEC_7_0_", assessment.MeVaDo("MEC7"));
            subs.Add("_MEC_8_0_", assessment.MeVaDo("MEC8"));
            subs.Add("_MEC_9_0_", assessment.MeVaDo("MEC9"));
            subs.Add("_MEC_10_0_", assessment.MeVaDo("MEC10"));
            // These factors must match GetScore line for line, or the listed equivalents will not
            // add up to _SCORE_MEC_.
            subs.Add("_MEC_1_1_", (assessment.MeVaDo("MEC1") * 0.15).ToString("F2"));
            subs.Add("_MEC_2_1_", (assessment.MeVaDo("MEC2") * 2.4).ToString("F2"));
            subs.Add("_MEC_3_1_", (assessment.MeVaDo("MEC3") * 1).ToString("F2"));
            subs.Add("_MEC_4_1_", (assessment.MeVaDo("MEC4") * 4).ToString("F2"));
            subs.Add("_MEC_5_1_", (assessment.MeVaDo("MEC5") * 1).ToString("F2"));
            subs.Add("_MEC_6_1_", (assessment.MeVaDo("MEC6") * 1.5).ToString("F2"));
            subs.Add("_MEC_7_1_", (assessment.MeVaDo("MEC7") * 3).ToString("F2"));
            subs.Add("_MEC_8_1_", (assessment.MeVaDo("MEC8") * 0.4).ToString("F2"));
            subs.Add("_MEC_9_1_", (assessment.MeVaDo("MEC9") * 0.1).ToString("F2"));
            subs.Add("_MEC_10_1_", MEC10EQ(assessment).ToString("F2"));
            return subs;
        }

        /// <summary>
        /// Chooses the methadone factor by dose band: up to 20 uses ×4, above 20 up to 40 uses ×8,
        /// above 40 up to 60 uses ×10, and anything larger uses ×12. The whole dose is multiplied
        /// by the band's factor, so the result jumps at each boundary. 20 mg gives 80, but 21 mg
        /// gives 168, and 30 mg gives 240. Zero and negative inputs fall in the first band.
        /// </summary>
        double MEC10EQ(Assessment assessment)
        {
            double mec10 = assessment.MeVaDo("MEC10");
            if (mec10 <= 20) return mec10 * 4;
            if (mec10 > 20 && mec10 <= 40) return mec10 * 8;
            if (mec10 > 40 && mec10 <= 60) return mec10 * 10;
            return mec10 * 12;
        }

        /// <summary>
        /// Adds the ten equivalents with the same factors as GetSubs and FinalizeAssessment,
        /// including MEC10EQ for methadone. For example, 100 mg codeine (15) plus 25 mcg/hr
        /// fentanyl (60) plus 30 mg morphine (30) gives 105. Questions left at 0 contribute
        /// nothing.
        /// </summary>
        public override double GetScore(Assessment assessment)
        {
            double score = 0;
            score += assessment.MeVaDo("MEC1") * 0.15;
            score += assessment.MeVaDo("MEC2") * 2.4;
            score += assessment.MeVaDo("MEC3") * 1;
            score += assessment.MeVaDo("MEC4") * 4;
            score += assessment.MeVaDo("MEC5") * 1;
            score += assessment.MeVaDo("MEC6") * 1.5;
            score += assessment.MeVaDo("MEC7") * 3;
            score += assessment.MeVaDo("MEC8") * 0.4;
            score += assessment.MeVaDo("MEC9") * 0.1;
            score += MEC10EQ(assessment);
            return score;
        }
    }
}
