/*
 * Turns one SRAM assessment into a JObject of template placeholders such as _AGE_ and
 * _SEXUAL_RISK_LEVEL_. GetSubs adds the header values, the _HIDE_SRAM_ flags and the demographic
 * answers, then passes the same JObject to one of three finishers: ContinuePrimary when
 * SexuallyActive is false, ContinueTertiarySecondary when the secondary analysis exists (SRAM29 of
 * 2 or 3), and ContinueTertiary otherwise. The finishers take their risk bands from the Get and Is
 * analysis methods, which read the stored assessment and return OptionsRiskAnalysisResult objects.
 * JObject.Add throws on a key that is already present, so each key may be added only once along
 * any one path.
 */
namespace ZalriNor.Surveys
{
    using ZalriNor.Constants;
    using ZalriNor.Extensions;
    using ZalriNor.Models.Realm;
    using ZalriNor.QuestionHandlers.Other;
    using Newtonsoft.Json.Linq;
    using System.Collections.Generic;
    using System.Linq;

    public class SramSurvey
    {
        /// <summary>
        /// Assessment given to the constructor; every answer and attribute the methods read comes
        /// from it.
        /// </summary>
        readonly ZalriNor.Models.Realm.Assessment a;

        readonly ZalriNor.QuestionHandlers.AbstractPelvomexQuestionHandler _questionHandler = new ZalriNor.QuestionHandlers.Other.SramQuestionHandler();

        public SramSurvey(Assessment a)
        {
            this.a = a;
        }

        /// <summary>
        /// Header placeholders shared by every path: form title, local assessment date and the
        /// patient PIN.
        /// </summary>
        JObject GetDefaultSubs()
        {
            JObject subs = new JObject();

            subs.Add("_EMAIL_BODY_TITLE_", AssessmentName.SRAM.ToString() + " Form by pelvomex®");
            subs.Add("_ASSESSMENT_DATE_", this.a.DateTime.LocalDateTime.ToHumanDateTimeString());
            subs.Add("_PATIENT_ID_", this.a.GetPIN());

            return subs;
        }

        /// <summary>
        /// Fills the JObject in a fixed order: header, section flags, demographics, then the
        /// branch-specific keys. SexuallyActive and the secondary analysis are each evaluated
        /// twice, once for the flags and once for the branch. Both times they run the same tests on
        /// the same answers, so the flags match the branch taken.
        /// </summary>
        public JObject GetSubs()
        {
            JObject subs = GetDefaultSubs();

            // One of the three _HIDE_SRAM_ keys stays unset: TER when active without a secondary
            // result, TERSEC when active with one, and PRI when not active.
            if (SexuallyActive())
            {
                OptionsRiskAnalysisResult analysis = GetSecondaryOptionsRiskAnalysisResult();

                if (analysis == null)
                {
                    subs.Add("_HIDE_SRAM_PRI_", "hidden");
                    subs.Add("_HIDE_SRAM_TERSEC_", "hidden");
                }
                else
                {
                    subs.Add("_HIDE_SRAM_PRI_", "hidden");
                    subs.Add("_HIDE_SRAM_TER_", "hidden");
                }
            }
            else
            {
                subs.Add("_HIDE_SRAM_TER_", "hidden");
                subs.Add("_HIDE_SRAM_TERSEC_", "hidden");
            }

            // Free values go through MeVa, while the two choice questions go through the question
            // handler; both receive "N/A" as their second argument.
            subs.Add("_AGE_", a.MeVa("SRAM1", "N/A"));
            subs.Add("_GENDER_BIRTH_", _questionHandler.GetAnswerTextForSubs(a.Me("SRAM2"), "N/A"));
            subs.Add("_GENDER_CURRENT_", a.MeVa("SRAM3", "N/A"));
            subs.Add("_GENDER_THOUGHT_", _questionHandler.GetAnswerTextForSubs(a.Me("SRAM4"), "N/A"));

            if (SexuallyActive())
            {
                string act = "Yes, ";

                // SRAM5 only adds text here. SexuallyActive looks at SRAM6 and SRAM7 alone, so
                // SRAM5 by itself leads to the primary path.
                if (a.MeVaDo("SRAM5", -1) == 1) { act += "heavy petting, "; }
                if (a.MeVaDo("SRAM6", -1) == 1) { act += "oral sex, "; }
                if (a.MeVaDo("SRAM7", -1) == 1) { act += "vaginal or anal sex, "; }

                // Strips the trailing separator: with only SRAM6 = 1, "Yes, oral sex, " trims to
                // "Yes, oral sex," and then to "Yes, oral sex".
                act = act.Trim().Trim(',');

                subs.Add("_SEXUALLY_ACTIVE_", act);
                subs.Add("_ORALAGE_", a.MeVa("SRAM15", "N/A"));
                subs.Add("_SEXAGE_", a.MeVa("SRAM16", "N/A"));
                subs.Add("_PARTNER_LAST_YEAR_", a.MeVa("SRAM17", "N/A"));
                subs.Add("_PARTNER_TOTAL_", a.MeVa("SRAM18", "N/A"));

                string birthControl = "";

                // Every piece ends in ", ", including a blank one when SRAM23 is empty.
                if (a.MeVaDo("SRAM19", -1) == 1) { birthControl += "Patch, Pill or Shot, "; }
                if (a.MeVaDo("SRAM20", -1) == 1) { birthControl += "Ring, IUD, or Implant, "; }

                birthControl += "Condoms - " + _questionHandler.GetAnswerTextForSubs(a.Me("SRAM22"), "N/A") + ", ";
                birthControl += a.MeVa("SRAM23", "") + ", ";

                // Two rounds of trimming are needed because a blank SRAM23 leaves ", , " at the
                // end: "Condoms - X, , " becomes "Condoms - X, ," then "Condoms - X, " then
                // "Condoms - X," and finally "Condoms - X".
                birthControl = birthControl.Trim().Trim(',').Trim().Trim(',').Trim();

                subs.Add("_BIRTH_CONTROL_", birthControl);

                subs.Add("_LAST_STD_", _questionHandler.GetAnswerTextForSubs(a.Me("SRAM24"), "N/A"));
                subs.Add("_UNDESIRED_PREGNANCY_", _questionHandler.GetAnswerTextForSubs(a.Me("SRAM25"), "N/A"));

                string substance = "None";

                // With neither alcohol nor drugs the field stays "None" and SRAM28 is not shown.
                // With both, it reads "Alcohol, Drugs - " followed by the SRAM28 answer text.
                if (a.MeVaDo("SRAM26") == 1 || a.MeVaDo("SRAM27") == 1)
                {
                    substance = "";

                    if (a.MeVaDo("SRAM26") == 1) { substance += "Alcohol, "; }
                    if (a.MeVaDo("SRAM27") == 1) { substance += "Drugs, "; }

                    substance = substance.Trim().Trim(',');

                    substance += " - " + _questionHandler.GetAnswerTextForSubs(a.Me("SRAM28"), "N/A");
                }

                subs.Add("_SUBSTANCE_", substance);

                subs.Add("_HOOKUP_", _questionHandler.GetAnswerTextForSubs(a.Me("SRAM8"), "N/A"));

                // Same test that chose the hide flags above; a non-null result means SRAM29 was 2
                // or 3.
                OptionsRiskAnalysisResult secondary = GetSecondaryOptionsRiskAnalysisResult();

                if (secondary != null)
                {
                    return ContinueTertiarySecondary(secondary, subs);
                }
                else
                {
                    return ContinueTertiary(subs);
                }
            }
            else
            {
                return ContinuePrimary(subs);
            }
        }

        /// <summary>
        /// Only SRAM6 or SRAM7 equal to 1 counts as active; SRAM5 plays no part.
        /// </summary>
        bool SexuallyActive()
        {
            if (a.MeVaDo("SRAM6", -1) == 1) { return true; }
            if (a.MeVaDo("SRAM7", -1) == 1) { return true; }

            return false;
        }

        /// <summary>
        /// Expects SRAM9 to be 1, 2 or 3. For any other value the analysis has a null Risk and no
        /// reasons, so the summary reads "N/A".
        /// </summary>
        JObject ContinuePrimary(JObject subs)
        {
            // A null measurement gives "N/A", "1" gives Strong, "2" gives Moderate, and every
            // other value, not only "3", gives Low.
            string GetMotivationText(Measurement m)
            {
                if (m == null)
                {
                    return "N/A";
                }
                else if (m.Value.Equals("1"))
                {
                    return "Strong";
                }
                else if (m.Value.Equals("2"))
                {
                    return "Moderate";
                }
                else
                {
                    return "Low";
                }
            }

            // This path sets _SEXUALLY_ACTIVE_ itself, because GetSubs adds it only on the active
            // branch.
            subs.Add("_SEXUALLY_ACTIVE_", "No");

            OptionsRiskAnalysisResult analysis = GetPrimaryOptionsRiskAnalysisResult();

            subs.Add("_SEXUAL_RISK_LEVEL_", analysis.Risk);
            // Only the first reason is shown; each primary band adds exactly one.
            subs.Add("_SEXUAL_RISK_SUMMARY_", analysis.Reasons.FirstOrDefault() ?? "N/A");

            subs.Add("_ABS_0_", GetMotivationText(a.Me("SRAM10")));
            subs.Add("_ABS_1_", GetMotivationText(a.Me("SRAM11")));
            subs.Add("_ABS_2_", GetMotivationText(a.Me("SRAM12")));
            subs.Add("_ABS_3_", GetMotivationText(a.Me("SRAM13")));
            subs.Add("_ABS_4_", _questionHandler.GetAnswerTextForSubs(a.Me("SRAM14"), "N/A"));

            // Only Primary High gets the waiting question; Primary Moderate, Primary Low and a
            // null Risk all get the validation question.
            if ("Primary High".Equals(analysis.Risk))
            {
                subs.Add("_ASK_", "What does waiting for sex mean to you? What strategy will you use next year?");
            }
            else
            {
                subs.Add("_ASK_", "How are you able to make these good sexual decisions? (Validate response) " +
                                  "What strategy will you use next year?");
            }

            if (a.AtVa("assessmentName", "").Equals(AssessmentName.OPTIONS.ToString()))
            {
                // Count is checked first because Aggregate without a seed throws on an empty
                // sequence. Distinct drops repeats before the lines are joined with <br>. Primary
                // Low has no guides, so it yields an empty string.
                subs.Add("_GUIDANCE_", analysis.Guides.Count == 0 ? "" : analysis.Guides.Distinct().Aggregate((i, j) => i + "<br>" + j));
            }
            else
            {
                subs.Add("_GUIDANCE_", analysis.Guides.Count == 0 ? "" : analysis.Guides.Distinct().Aggregate((i, j) => i + "<br>" + j));
            }

            return subs;
        }

        JObject ContinueTertiary(JObject subs)
        {
            // Risk is always Tertiary High, Moderate or Low here, so the Equals call below never
            // runs on null.
            OptionsRiskAnalysisResult analysis = GetTertiaryRiskLevel();

            subs.Add("_SEXUAL_RISK_LEVEL_", analysis.Risk);
            subs.Add("_SEXUAL_RISK_SUMMARY_", analysis.Summary);

            if (a.AtVa("assessmentName", "").Equals(AssessmentName.OPTIONS.ToString()))
            {
                // Tertiary Low carries no reasons or guides, so its reason and guidance keys both
                // come out empty.
                subs.Add("_TERTIARY_REASONS_", analysis.Reasons.Count == 0 ? "" : analysis.Reasons.Distinct().Aggregate((i, j) => i + "<br>" + j));
            }
            else
            {
                subs.Add("_TERTIARY_REASONS_", analysis.Reasons.Count == 0 ? "" : analysis.Reasons.Distinct().Aggregate((i, j) => i + "<br>" + j));
            }

            // Only the Low band gets the supportive question; High and Moderate share the planning
            // question.
            if (analysis.Risk.Equals("Tertiary Low"))
            {
                subs.Add("_ASK_", "How are you able to make good decisions (validate response)? What else can I do to support you?");
            }
            else
            {
                subs.Add("_ASK_", "What is hard about planning for safer sex? Think about next year, imagine what you would expect if you continue with your same sexual practice?");
            }

            if (a.AtVa("assessmentName", "").Equals(AssessmentName.OPTIONS.ToString()))
            {
                subs.Add("_GUIDANCE_", analysis.Guides.Count == 0 ? "" : analysis.Guides.Distinct().Aggregate((i, j) => i + "<br>" + j));
            }
            else
            {
                subs.Add("_GUIDANCE_", analysis.Guides.Count == 0 ? "" : analysis.Guides.Distinct().Aggregate((i, j) => i + "<br>" + j));
            }

            return subs;
        }

        /// <summary>
        /// Called only with a non-null secondary result, so secondary.Risk is Secondary High or
        /// Secondary Moderate.
        /// </summary>
        JObject ContinueTertiarySecondary(OptionsRiskAnalysisResult secondary, JObject subs)
        {
            OptionsRiskAnalysisResult tertiary = GetTertiaryRiskLevel();

            // Joins the two labels, e.g. "Tertiary Moderate - Secondary High". The tertiary side
            // has three labels and the secondary side two, and the switch lists all six pairs, so
            // summary is never left empty. The text depends only on whether the tertiary band is
            // Low.
            string risk = tertiary.Risk + " - " + secondary.Risk;
            string summary = "";

            switch (risk)
            {
                case "Tertiary Low - Secondary Moderate":
                    summary = "Participant is sexually active, NOT satisfied with his/her decision to have sex, and engaging in safer sex practices";
                    break;
                case "Tertiary Low - Secondary High":
                    summary = "Participant is sexually active, NOT satisfied with his/her decision to have sex, and engaging in safer sex practices";
                    break;
                case "Tertiary Moderate - Secondary Moderate":
                    summary = "Participant is sexually active, NOT satisfied with his/her decision to have sex, and NOT engaging in safer sex practices";
                    break;
                case "Tertiary Moderate - Secondary High":
                    summary = "Participant is sexually active, NOT satisfied with his/her decision to have sex, and NOT engaging in safer sex practices";
                    break;
                case "Tertiary High - Secondary Moderate":
                    summary = "Participant is sexually active, NOT satisfied with his/her decision to have sex, and NOT engaging in safer sex practices";
                    break;
                case "Tertiary High - Secondary High":
                    summary = "Participant is sexually active, NOT satisfied with his/her decision to have sex, and NOT engaging in safer sex practices";
                    break;
            }

            subs.Add("_SEXUAL_RISK_LEVEL_", risk);
            subs.Add("_SEXUAL_RISK_SUMMARY_", summary);

            // Tertiary guides come first, so they lead after Distinct. Both secondary guides also
            // appear in the High and Moderate tertiary lists, so those bands give four lines,
            // while Tertiary Low gives only the two secondary ones.
            List<string> guides = new List<string>();

            guides.AddRange(tertiary.Guides);
            guides.AddRange(secondary.Guides);

            if (a.AtVa("assessmentName", "").Equals(AssessmentName.OPTIONS.ToString()))
            {
                subs.Add("_GUIDANCE_", guides.Count == 0 ? "" : guides.Distinct().Aggregate((i, j) => i + "<br>" + j));
            }
            else
            {
                subs.Add("_GUIDANCE_", guides.Count == 0 ? "" : guides.Distinct().Aggregate((i, j) => i + "<br>" + j));
            }

            if (a.AtVa("assessmentName", "").Equals(AssessmentName.OPTIONS.ToString()))
            {
                // Reasons stay split by band, unlike the merged guidance. Secondary reasons can be
                // empty even when the secondary band exists.
                subs.Add("_TERTIARY_REASONS_", tertiary.Reasons.Count == 0 ?
                    "" : tertiary.Reasons.Distinct().Aggregate((i, j) => i + "<br>" + j));
            }
            else
            {
                subs.Add("_TERTIARY_REASONS_", tertiary.Reasons.Count == 0 ?
                    "" : tertiary.Reasons.Distinct().Aggregate((i, j) => i + "<br>" + j));
            }

            if (a.AtVa("assessmentName", "").Equals(AssessmentName.OPTIONS.ToString()))
            {
                subs.Add("_SECONDARY_REASONS_", secondary.Reasons.Count == 0 ?
                    "" : secondary.Reasons.Distinct().Aggregate((i, j) => i + "<br>" + j));
            }
            else
            {
                subs.Add("_SECONDARY_REASONS_", secondary.Reasons.Count == 0 ?
                    "" : secondary.Reasons.Distinct().Aggregate((i, j) => i + "<br>" + j));
            }

            // Uses the same SRAM30 values, 1 or 2, that add the "Desires New Sexual Boundaries"
            // reason, so the SRAM33 timeframe appears only alongside that reason. A missing SRAM30
            // gives "N/A".
            if (a.Me("SRAM30") != null)
            {
                if (a.MeVaDo("SRAM30") == 1 || a.MeVaDo("SRAM30") == 2)
                {
                    subs.Add("_POSTPONE_SEC_TIMEFRAME_", _questionHandler.GetAnswerTextForSubs(a.Me("SRAM33"), "N/A"));
                }
                else
                {
                    subs.Add("_POSTPONE_SEC_TIMEFRAME_", "N/A");
                }
            }
            else
            {
                subs.Add("_POSTPONE_SEC_TIMEFRAME_", "N/A");
            }

            // This path fills _ASK_SECONDARY_ and _ASK_TERTIARY_ instead of _ASK_; the tertiary
            // question follows the same Low rule as ContinueTertiary.
            subs.Add("_ASK_SECONDARY_", "Is sex everything you expected it to be? (Validate response) What do you need to make this better? Do you need to try a new strategy?");

            if (tertiary.Risk.Equals("Tertiary Low"))
            {
                subs.Add("_ASK_TERTIARY_", "How are you able to make good decisions (validate response)? What else can I do to support you?");
            }
            else
            {
                subs.Add("_ASK_TERTIARY_", "What is hard about planning for safer sex? Think about next year, imagine what you would expect if you continue with your same sexual practice?");
            }

            return subs;
        }

        /// <summary>
        /// High is tested before Moderate, so answers that give reasons for both return only the
        /// High result. Low is the fallback, with a summary but no reasons or guides.
        /// </summary>
        OptionsRiskAnalysisResult GetTertiaryRiskLevel()
        {
            OptionsRiskAnalysisResult result = IsTertiaryHigh();

            if (result != null) { return result; }

            result = IsTertiaryModerate();

            if (result != null) { return result; }

            result = new OptionsRiskAnalysisResult();

            result.Risk = "Tertiary Low";
            result.Summary = "Participant is sexually active, satisfied with his/her decision to have sex, and engaging in safer sex practices";

            return result;
        }

        /// <summary>
        /// Guides are filled up front, but the result counts only when at least one reason applies;
        /// otherwise null lets GetTertiaryRiskLevel fall through to Low.
        /// </summary>
        OptionsRiskAnalysisResult IsTertiaryModerate()
        {
            OptionsRiskAnalysisResult result = new OptionsRiskAnalysisResult();

            result.Risk = "Tertiary Moderate";
            result.Summary = "Participant is sexually active, satisfied with his/her decision to have sex, and NOT engaging in safer sex practices";

            result.Guides.Add("Use suggested motivational interviewing techniques");
            result.Guides.Add("Potential STD/Pregnancy test");
            result.Guides.Add("Contraception discussion");
            result.Guides.Add("Additional sexual preventions - MyPLAN enrollment");

            // Fires only when SRAM19 or SRAM20 is 1 and SRAM22 is 4.
            if (a.MeVaDo("SRAM19", -1) == 1 || a.MeVaDo("SRAM20", -1) == 1)
            {
                if (a.MeVaDo("SRAM22", -1) == 4)
                {
                    result.Reasons.Add("Only pregnancy prevention, no STD prevention");
                }
            }

            // The 99 second argument lies above the cut-off. An age of 16 or 17 only lands here,
            // because 15 or below already makes IsTertiaryHigh return first.
            if (a.MeVaDo("SRAM15", 99) <= 17 || a.MeVaDo("SRAM16", 99) <= 17)
            {
                result.Reasons.Add("Sexual activity before 17");
            }

            // SRAM22 of 2 counts here, while 3 or 4 are reasons in IsTertiaryHigh; likewise SRAM28
            // of 3 here against 1 or 2 there.
            if (a.MeVaDo("SRAM22", -1) == 2)
            {
                result.Reasons.Add("Sometimes having infrequent condom use");
            }

            if (a.MeVaDo("SRAM28", -1) == 3)
            {
                result.Reasons.Add("Use drug and alcohol sometimes when having sex");
            }

            if (a.MeVaDo("SRAM25") == 1)
            {
                result.Reasons.Add("Had a pregnancy scare");
            }

            if (result.Reasons.Count == 0) { return null; }

            return result;
        }

        /// <summary>
        /// The summary matches the Moderate one; only the label and reasons differ.
        /// </summary>
        OptionsRiskAnalysisResult IsTertiaryHigh()
        {
            OptionsRiskAnalysisResult result = new OptionsRiskAnalysisResult();

            result.Risk = "Tertiary High";
            result.Summary = "Participant is sexually active, satisfied with his/her decision to have sex, and NOT engaging in safer sex practices";

            result.Guides.Add("Use suggested motivational interviewing techniques");
            result.Guides.Add("Potential STD/Pregnancy test");
            result.Guides.Add("Contraception discussion");
            result.Guides.Add("Additional sexual preventions - MyPLAN enrollment");

            // Same 99 second argument as the Moderate age test, with a cut-off of 15.
            if (a.MeVaDo("SRAM15", 99) <= 15 || a.MeVaDo("SRAM16", 99) <= 15)
            {
                result.Reasons.Add("Sexual activity before 15");
            }

            double last_year = a.MeVaDo("SRAM17");
            double total = a.MeVaDo("SRAM18");

            // Requires a SRAM18 value above 2. Examples: 3 of 4 is 0.75, above 2/3; 2 of 3 equals
            // 2/3 and is not above it, so it gets the 1/2 reason; 2 of 4 is exactly 1/2 and adds
            // nothing.
            if (total != 0 && total > 2)
            {
                if ((last_year / total) > 2.0 / 3.0)
                {
                    result.Reasons.Add("More than 2/3 of sexual partners were in last year");
                }
                else if ((last_year / total) > 1.0 / 2.0)
                {
                    result.Reasons.Add("More than 1/2 of sexual partners were in last year");
                }
            }

            if (a.MeVaDo("SRAM24") == 5)
            {
                result.Reasons.Add("No STI testing");
            }

            // SRAM24 of 3 or 4 adds this reason only when the SRAM18 value is at least 2.
            if (a.MeVaDo("SRAM24") == 3 || a.MeVaDo("SRAM24") == 4)
            {
                if (total >= 2)
                {
                    result.Reasons.Add("New sexual partner with no new STI testing in last year");
                }
            }

            // Added whenever neither SRAM19 nor SRAM20 equals 1.
            if (a.MeVaDo("SRAM19") != 1 && a.MeVaDo("SRAM20") != 1)
            {
                result.Reasons.Add("Doesn’t use birth control");
            }

            // Any non-empty SRAM23 text counts, whatever it says.
            if (!a.MeVa("SRAM23", "").Equals(""))
            {
                result.Reasons.Add("Using non-standard/effective birth control methods");
            }

            if (a.MeVaDo("SRAM22", -1) == 3 || a.MeVaDo("SRAM22", -1) == 4)
            {
                result.Reasons.Add("Infrequent condom use");
            }

            if (a.MeVaDo("SRAM28", -1) == 1 || a.MeVaDo("SRAM28", -1) == 2)
            {
                result.Reasons.Add("Regularly uses drug and alcohol when having sex");
            }

            // With no reasons the guides are dropped, and null sends GetTertiaryRiskLevel on to
            // IsTertiaryModerate.
            if (result.Reasons.Count == 0) { return null; }

            return result;
        }

        /// <summary>
        /// SRAM9 picks the band: 3 High, 2 Moderate, 1 Low. High and Moderate get three guides and
        /// Low none, and each band adds a single reason.
        /// </summary>
        OptionsRiskAnalysisResult GetPrimaryOptionsRiskAnalysisResult()
        {
            OptionsRiskAnalysisResult result = new OptionsRiskAnalysisResult();

            if (a.MeVaDo("SRAM9", -1) == 3)
            {
                result.Risk = "Primary High";
                result.Ask = "What does waiting for sex mean to you? What strategy will you use next year?";

                result.Reasons.Add("Participant is sexually inactive and has a low level of satisfaction with his/her decision to NOT have sex");

                result.Guides.Add("Use suggested motivational interviewing techniques");
                result.Guides.Add("Contraception discussion");
                result.Guides.Add("Additional sexual preventions - MyPLAN enrollment");
            }
            else if (a.MeVaDo("SRAM9", -1) == 2)
            {
                result.Risk = "Primary Moderate";
                result.Ask = "";

                result.Reasons.Add("Participant is sexually inactive and is partially satisfied with his/her decision to NOT have sex");

                result.Guides.Add("Use suggested motivational interviewing techniques");
                result.Guides.Add("Contraception discussion");
                result.Guides.Add("Additional sexual preventions - MyPLAN enrollment");
            }
            else if (a.MeVaDo("SRAM9", -1) == 1)
            {
                result.Risk = "Primary Low";
                result.Ask = "How are you able to make these good sexual decisions (validate response)?  What strategy will you use next year?";

                result.Reasons.Add("Participant is sexually inactive and is satisfied with his/her decision to NOT have sex");
            }

            return result;
        }

        /// <summary>
        /// SRAM29 of 3 or 2 gives High or Moderate with two guides. Any other value returns null,
        /// which GetSubs treats as no secondary section.
        /// </summary>
        OptionsRiskAnalysisResult GetSecondaryOptionsRiskAnalysisResult()
        {
            OptionsRiskAnalysisResult result = new OptionsRiskAnalysisResult();

            if (a.MeVaDo("SRAM29") == 3)
            {
                result.Risk = "Secondary High";

                result.Guides.Add("Use suggested motivational interviewing techniques");
                result.Guides.Add("Additional sexual preventions - MyPLAN enrollment");
            }
            else if (a.MeVaDo("SRAM29") == 2)
            {
                result.Risk = "Secondary Moderate";

                result.Guides.Add("Use suggested motivational interviewing techniques");
                result.Guides.Add("Additional sexual preventions - MyPLAN enrollment");
            }
            else
            {
                return null;
            }

            // Each of the three blocks adds one reason when its lead answer is 1 or 2. It appends
            // " (lacks skills)" when its two follow-ups sum above 3: 2 + 2 = 4 adds it, 1 + 2 = 3
            // does not. The appended ", " is trimmed straight back off, and a High or Moderate
            // result may end with no reasons.
            if (a.MeVaDo("SRAM30") == 1 || a.MeVaDo("SRAM30") == 2)
            {
                string temp = "Desires New Sexual Boundaries";

                if (a.MeVaDo("SRAM31") + a.MeVaDo("SRAM32") > 3)
                {
                    temp += " (lacks skills)";
                }

                temp += ", ";

                result.Reasons.Add(temp.Trim().Trim(','));
            }

            if (a.MeVaDo("SRAM34") == 1 || a.MeVaDo("SRAM34") == 2)
            {
                string temp = "Focus on Others Satisfaction";

                if (a.MeVaDo("SRAM35") + a.MeVaDo("SRAM36") > 3)
                {
                    temp += " (lacks skills)";
                }

                temp += ", ";

                result.Reasons.Add(temp.Trim().Trim(','));
            }

            if (a.MeVaDo("SRAM37") == 1 || a.MeVaDo("SRAM37") == 2)
            {
                string temp = "Lack of Physical Satisfaction";

                if (a.MeVaDo("SRAM38") + a.MeVaDo("SRAM39") > 3)
                {
                    temp += " (lacks skills)";
                }

                temp += ", ";

                result.Reasons.Add(temp.Trim().Trim(','));
            }

            return result;
        }
    }
}
