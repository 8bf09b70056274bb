/*
 * Builds the sixteen-question CAC questionnaire and turns a completed assessment into a score and
 * a set of template substitutions. The constructor gives all thirteen CAC_A items one shared 0–3
 * difficulty scale and gives the pain, overall and disease-activity items slider scales. GetScore
 * reduces the part A difficulty values by thirds and adds the pain and overall values. GetSubs
 * calls GetScore twice while filling the substitution object, next to DAS28, DAS28-CRP, SDAI and
 * CDAI values computed from assessment attributes. Each score GetSubs builds is also passed to
 * assessment.SA inside App.RealmWrite, so calling it does more than return the JObject.
 */
using System;
using ZalriNor.Constants;
using static ZalriNor.Data.Utils;
using ZalriNor.Extensions;
using ZalriNor.Models.Question;
using ZalriNor.Models.Realm;
using Newtonsoft.Json.Linq;

namespace ZalriNor.QuestionHandlers.Other
{
    public class CacQuestionHandler : AbstractPelvomexQuestionHandler
    {
        public CacQuestionHandler()
        {
            // One list instance serves all thirteen difficulty questions, and its values 0–3 are
            // the numbers GetScore adds up for part A.
            var answers = new AnswerValueList(QuestionType.LIST_HORIZONTAL)
                .Add(new ValuePair(0).AddText(LANG.EN, "NOT Difficult"))
                .Add(new ValuePair(1).AddText(LANG.EN, "A LITTLE Difficult"))
                .Add(new ValuePair(2).AddText(LANG.EN, "VERY Difficult"))
                .Add(new ValuePair(3).AddText(LANG.EN, "UNABLE To Do"));

            AddQuestion(new PelvomexQuestion("CAC_A1", "Getting Ready", "How difficult is it to dress yourself? i.e. tying shoes, and fastening buttons?", answers));
            AddQuestion(new PelvomexQuestion("CAC_A2", "Bedtime", "How difficult is it to get in and out of bed?", answers));
            AddQuestion(new PelvomexQuestion("CAC_A3", "Drinking", "How difficult is it to lift a glass to your mouth?", answers));
            AddQuestion(new PelvomexQuestion("CAC_A4", "Walking Outside", "How difficult is it to walk outdoors on flat ground?", answers));
            AddQuestion(new PelvomexQuestion("CAC_A5", "Bathing", "How difficult is it to wash and dry your entire body?", answers));
            AddQuestion(new PelvomexQuestion("CAC_A7", "Picking up Something", "How difficult is it to bend down to pick up clothing from the floor?", answers));
            AddQuestion(new PelvomexQuestion("CAC_A8", "Faucets", "How difficult is it to turn faucets on and off?", answers));
            // CAC_A6 is added after CAC_A7 and CAC_A8; GetScore and GetSubs match measurements by
            // name, so this order does not change any computed score.
            AddQuestion(new PelvomexQuestion("CAC_A6", "Travel", "How difficult is it to get in and out of a car, bus, train or plane?", answers));
            // CAC_A13 and CAC_A14 count toward part A, while CAC_A15 to CAC_A17 below are asked
            // but excluded from GetScore.
            AddQuestion(new PelvomexQuestion("CAC_A13", "Walking Distances", "How difficult is it to walk two miles?", answers));
            AddQuestion(new PelvomexQuestion("CAC_A14", "Sports", "How difficult is it to participate in sports?", answers));
            AddQuestion(new PelvomexQuestion("CAC_A15", "Sleeping", "How difficult is it to get a good night's rest?", answers));
            AddQuestion(new PelvomexQuestion("CAC_A16", "Anxiety", "How difficult is it to deal with anxiety or stress in your life?", answers));
            AddQuestion(new PelvomexQuestion("CAC_A17", "Depression", "How difficult is it to deal with feelings of sadness or depression?", answers));
            // CAC2 here and CAC3 below are added to GetScore unchanged as part B, on top of the
            // reduced part A value.
            AddQuestion(new PelvomexQuestion("CAC2", "Pain", "How much pain have you had because of your condition over the past week?", ZeroTenDetailed)
                .AddSliderHint(LANG.EN, "No pain", null, "Pain as bad\nas it could be")
                .SetImageName("wong_baker")
            );
            AddQuestion(new PelvomexQuestion("CAC3", "Overall", "How are you doing considering all ways your condition affects you at this time?", ZeroTenDetailed)
                .AddSliderHint(LANG.EN, "Very well", null, "Very poorly")
            );
            // CAC4 is left out of GetScore, but its value is the gh term in all four
            // attribute-based scores; SDAI and CDAI divide it by 10.
            AddQuestion(new PelvomexQuestion("CAC4", "Disease Activity", "What is your assessment of your rheumatoid disease activity?", ZeroHundred)
                .AddSliderHint(LANG.EN, "Best", null, "Worst")
            );
        }

        /// <summary>
        /// Part A is summed, divided by 3 and floored, and a remainder of 1 or 2 adds 0.3 or 0.7;
        /// part B is added as is. Example: part A items summing to 11 give floor(3.67) = 3 and 11 %
        /// 3 = 2, so 3.7, and with CAC2 = 4 and CAC3 = 5 the result is 12.7. An assessment with no
        /// matching measurements scores 0.
        /// </summary>
        public override double GetScore(Assessment assessment)
        {
            double part_a_sum = 0;
            double part_b_sum = 0;

            foreach (Measurement measurement in assessment.Measurements)
            {
                string name = measurement.Name;
                if (name.Equals("CAC2") || name.Equals("CAC3"))
                {
                    part_b_sum += measurement.VaDo();
                }
                else if (name.Equals("CAC4") || name.Equals("CAC_A15") || name.Equals("CAC_A16") || name.Equals("CAC_A17") ||
                         name.Equals("pin") ||
                         !name.StartsWith("CAC"))
                {
                    //Skip.
                }
                else
                {
                    part_a_sum += measurement.VaDo();
                }
            }

            double rapid3score = Math.Floor(part_a_sum / 3);
            // The cast binds before %, so a fractional sum such as 10.5 uses 10 % 3 = 1 while the
            // floor uses 10.5 / 3 = 3.5 → 3, giving 3.3.
            switch ((int) part_a_sum%3)
            {
                case 1: rapid3score += 0.3;
                    break;
                case 2: rapid3score += 0.7;
                    break;
            }
            return rapid3score + part_b_sum;
        }

        /// <summary>
        /// The placeholders are filled in order: one or more per measurement, then the raw
        /// attribute inputs, four attribute-based scores, RAPID3, a summary text and header fields.
        /// </summary>
        public override JObject GetSubs(Assessment assessment)
        {
            var subs = new JObject();
            string email_subs_text;
            string temp_str;
            double temp_d;
            foreach (Measurement measurement in assessment.Measurements)
            {
                try
                {
                    // The first form needs the answer text (with "0" as its second argument) to
                    // parse as a number and the maximum to be found, giving text such as "7.0 /
                    // 10.0". Any exception from parsing, the lookup or Add drops to the column
                    // form.
                    temp_str = GetAnswerTextForSubs(measurement, "0");
                    temp_d = GetMaxPossibleAnswer(measurement.Name);
                    subs.Add("_" + measurement.Name + "_", string.Format("{0:F1} / {1:F1}", double.Parse(temp_str), temp_d));
                }
                catch
                {
                    try
                    {
                        // Column form: a value of 2 adds _NAME_2_ as X and _NAME_0_, _NAME_1_ and
                        // _NAME_3_ as empty; a value that is not exactly 0, 1, 2 or 3 leaves all
                        // four empty.
                        temp_d = measurement.VaDo();
                        for (int i = 0 ; i < 4 ; i++)
                        {
                            if (i == temp_d)
                            {
                                subs.Add("_" + measurement.Name + "_" + i + "_", "X");
                            }
                            else
                            {
                                subs.Add("_" + measurement.Name + "_" + i + "_", "");
                            }
                        }
                    }
                    catch
                    {
                        // Last resort when VaDo or the column adds throw: the raw Value string
                        // becomes the substitution.
                        subs.Add("_" + measurement.Name + "_", measurement.Value);
                    }
                }
            }

            // Only scores that can be computed append a line to this text; the N/A branches add
            // nothing to it.
            email_subs_text = "Your scores:\n";

            // The raw inputs behind the scores get their own placeholders, with "N/A" passed as
            // the second argument.
            subs.Add("_SWOLLEN_", assessment.AtVa("swollen", "N/A"));
            subs.Add("_TENDER_", assessment.AtVa("tender", "N/A"));
            subs.Add("_ESR_", assessment.AtVa("esr", "N/A"));
            subs.Add("_GH_", assessment.MeVa("CAC4", "N/A"));
            subs.Add("_CRP_", assessment.AtVa("crp", "N/A"));
            subs.Add("_CPGADA_", assessment.AtVa("cpgada", "N/A"));

            // A score below is computed only when each input it uses is non-null, and each such
            // Value must parse as a number; double.Parse throws otherwise, and nothing here
            // catches it.
            var swollenUa = assessment.At("swollen");
            var tenderUa = assessment.At("tender");
            var esrUa = assessment.At("esr");
            var gh = assessment.Me("CAC4");
            var crpUa = assessment.At("crp");
            var cpgadaUa = assessment.At("cpgada");

            //DAS28
            if (swollenUa != null
                && tenderUa != null
                && esrUa != null
                && gh != null)
            {
                // Math.Log is the natural log, so ESR enters as 0.7·ln(esr). With tender 4,
                // swollen 9 and gh 50, the other terms are 1.12 + 0.84 + 0.70 = 2.66.
                double das28 = 0.56 * Math.Sqrt(double.Parse(tenderUa.Value))
                               + 0.28 * Math.Sqrt(double.Parse(swollenUa.Value))
                               + 0.7 * Math.Log(double.Parse(esrUa.Value))
                               + 0.014 * double.Parse(gh.Value);
                // The two-decimal text goes to the placeholder and to SA, and the summary line
                // uses the same F2 format, so all three show the same rounding.
                var das28Text = string.Format("{0:F2}", das28);
                subs.Add("_SCORE_DAS28_", das28Text);
                App.RealmWrite(() =>
                {
                    assessment.SA("SCORE_DAS28", das28Text);
                });

                email_subs_text += string.Format("DAS28: {0:F2}\n", das28);
            }
            else
            {
                // When an input is missing, N/A still goes to the placeholder and SA, so the
                // SCORE_DAS28 key is set on both paths.
                subs.Add("_SCORE_DAS28_", "N/A");
                App.RealmWrite(() =>
                {
                    assessment.SA("SCORE_DAS28", "N/A");
                });
            }

            if (tenderUa != null
                && swollenUa != null
                && crpUa != null
                && gh != null)
            {
                // Unlike DAS28, this uses 0.36·ln(crp + 1) plus a constant 0.96; the +1 means a
                // CRP of 0 contributes ln(1) = 0.
                double das28crp = 0.56 * Math.Sqrt(double.Parse(tenderUa.Value))
                                  + 0.28 * Math.Sqrt(double.Parse(swollenUa.Value))
                                  + 0.36 * Math.Log(double.Parse(crpUa.Value) + 1)
                                  + 0.014 * double.Parse(gh.Value)
                                  + 0.96;
                var das28crpText = string.Format("{0:F2}", das28crp);

                subs.Add("_SCORE_DAS28CRP_", das28crpText);
                App.RealmWrite(() =>
                {
                    assessment.SA("SCORE_DAS28CRP", das28crpText);
                });

                email_subs_text += string.Format("DAS28 CRP: {0:F2}\n", das28crp);
            }
            else
            {
                subs.Add("_SCORE_DAS28CRP_", "N/A");
                App.RealmWrite(() =>
                {
                    assessment.SA("SCORE_DAS28CRP", "N/A");
                });
            }

            // SDAI needs both cpgada and crp on top of tender, swollen and gh.
            if (tenderUa != null
                && swollenUa != null
                && gh != null
                && cpgadaUa != null && crpUa != null)
            {
                // Example: tender 4, swollen 3, gh 50 (→ 5.0), cpgada 6 and crp 1.5 give 19.50.
                double sdai = double.Parse(tenderUa.Value)
                              + double.Parse(swollenUa.Value)
                              + (double.Parse(gh.Value) / 10.0)
                              + double.Parse(cpgadaUa.Value)
                              + double.Parse(crpUa.Value);
                string sdaiText = string.Format("{0:F2}", sdai);
                subs.Add("_SCORE_SDAI_", sdaiText);
                App.RealmWrite(() =>
                {
                    assessment.SA("SCORE_SDAI", sdaiText);
                });

                email_subs_text += string.Format("SDAI: {0:F2}\n", sdai);
            }
            else
            {
                subs.Add("_SCORE_SDAI_", "N/A");
                App.RealmWrite(() =>
                {
                    assessment.SA("SCORE_SDAI", "N/A");
                });
            }

            if (tenderUa != null
                && swollenUa != null
                && gh != null
                && cpgadaUa != null)
            {
                // CDAI is the SDAI sum without the CRP term, so the same example gives 18.00.
                double cdai = double.Parse(tenderUa.Value)
                              + double.Parse(swollenUa.Value)
                              + (double.Parse(gh.Value) / 10.0)
                              + double.Parse(cpgadaUa.Value);
                string cdaiText = string.Format("{0:F2}", cdai);
                subs.Add("_SCORE_CDAI_", cdaiText);
                App.RealmWrite(() =>
                {
                    assessment.SA("SCORE_CDAI", cdaiText);
                });

                email_subs_text += string.Format("CDAI: {0:F2}\n", cdai);
            }
            else
            {
                subs.Add("_SCORE_CDAI_", "N/A");
                App.RealmWrite(() =>
                {
                    assessment.SA("SCORE_CDAI", "N/A");
                });
            }

            // GetScore runs twice, once here and once for the summary line, and both calls run the
            // same summation over the same measurements.
            string rapid3scoreText = string.Format("{0:F2}", GetScore(assessment));
            subs.Add("_SCORE_RAPID3_", rapid3scoreText);
            App.RealmWrite(() =>
            {
                assessment.SA("SCORE_RAPID3", rapid3scoreText);
            });

            email_subs_text += string.Format("RAPID3: {0:F2}\n", GetScore(assessment));
            email_subs_text += "Thank you!";

            // With no computable attribute scores, the summary holds only the header, the RAPID3
            // line and the closing line.
            subs.Add("_THANK_YOU_", email_subs_text.Trim());
            subs.Add("_EMAIL_BODY_TITLE_", "CAC Form by pelvomex®");
            // The assessment time is converted to local time before it is formatted.
            subs.Add("_ASSESSMENT_DATE_", assessment.DateTime.LocalDateTime.ToHumanDateTimeString());
            subs.Add("_PATIENT_ID_", assessment.GetPIN());

            return subs;
        }
    }
}
