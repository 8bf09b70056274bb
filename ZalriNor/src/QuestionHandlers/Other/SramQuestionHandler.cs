/*
 * Defines one survey's questions for a handler built on AbstractPelvomexQuestionHandler, and turns
 * a finished Assessment into a JObject of template substitutions. Init registers the questions.
 * QuestionAnswered switches follow-up questions on or off from earlier answers, and IsValidInput
 * cross-checks the numeric entries. GetSubs fills the shared fields and then routes on
 * SexuallyActive: inactive participants go to ContinuePrimary, active ones to ContinueTertiary or,
 * when a secondary result exists, to ContinueTertiarySecondary. The risk methods return
 * OptionsRiskAnalysisResult objects whose Reasons and Guides the Continue methods render as
 * "<br>"-joined text for the OPTIONS assessment, as " | "-separated text in reporting mode, or as
 * HTML bullet paragraphs otherwise.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZalriNor.Constants;
using ZalriNor.Extensions;
using ZalriNor.Models;
using ZalriNor.Models.Question;
using ZalriNor.Models.Realm;
using ZalriNor.Surveys;
using Newtonsoft.Json.Linq;

namespace ZalriNor.QuestionHandlers.Other
{
    public class SramQuestionHandler : AbstractPelvomexQuestionHandler
    {
        /// <summary>
        /// Chooses how reason and guide lists are rendered outside the OPTIONS assessment: true
        /// gives " | "-separated plain text, false gives one ReasonLineTemplate paragraph per
        /// entry. It is set only by the second constructor.
        /// </summary>
        private readonly bool _reporting;

        /// <summary>
        /// Leaves _reporting false, so lists render as HTML paragraphs.
        /// </summary>
        public SramQuestionHandler() : base()
        {
            Init();
        }
        
        /// <summary>
        /// Stores the reporting flag before Init runs; Init does not read it, so the order does not
        /// matter here.
        /// </summary>
        public SramQuestionHandler(bool reporting) : base()
        {
            _reporting = reporting;
            Init();
        }

        /** initiate base class Pelvomex Question Handler with our questions */
        private void Init()
        {
            // One options object is shared by every INT question below, and each of them is marked
            // Mandatory.
            var optionsInt = new PelvomexQuestionOptions() {Mandatory = true};
            // The Yes/Maybe/No values are reversed, so 1 means Yes and 3 means No. Every later
            // check against SRAM9–SRAM13 and SRAM29–SRAM39 (except SRAM37) relies on this mapping,
            // and the same list instance is reused by all of those questions.
            var optionsList = new AnswerValueList(QuestionType.LIST_HORIZONTAL).Add("No", 3).Add("Maybe", 2).Add("Yes", 1);
            // Two-answer list in which Yes is 1 and No is 2. SexuallyActive and the enable rules
            // test these questions for the value 1.
            var optionsListNo2 = new AnswerValueList(QuestionType.LIST_HORIZONTAL).Add("No", 2).Add("Yes", 1);
            
            AddQuestion(new PelvomexQuestion("SRAM1", "Please enter your age", "Please enter your age", QuestionType.INT){Options = optionsInt});
            // Value 3 (the "other" text) is the answer that enables the free-text SRAM3 in
            // QuestionAnswered.
            AddQuestion(new PelvomexQuestion("SRAM2", "Gender assigned at birth", "Gender assigned at birth", new AnswerValueList(QuestionType.LIST_HORIZONTAL).Add("Male", 1).Add("Female", 2).Add(QUESTION_NAME_OTHER_EN, 3)));
            AddQuestion(new PelvomexQuestion("SRAM3", "Current gender identity", "Current gender identity", QuestionType.TEXT));
            AddQuestion(new PelvomexQuestion("SRAM4", "Do you think of yourself as...", "Do you think of yourself as...", new AnswerValueList(QuestionType.LIST_VERTICAL).Add("Lesbian, gay, or homosexual", 1).Add("Straight or heterosexual", 2).Add("Bisexual", 3).Add("Something else", 4).Add("Don’t know", 5)));
            AddQuestion(new PelvomexQuestion("SRAM5", "Have you ever felt someone up or down", "Have you ever felt someone up or down (heavy petting of breasts or genitals)?", optionsListNo2));
            AddQuestion(new PelvomexQuestion("SRAM6", "Oral sex", "Have you ever had oral sex (a mouth touching genitals)?", optionsListNo2));
            AddQuestion(new PelvomexQuestion("SRAM7", "Vaginal or anal sex", "Have you ever had vaginal or anal sex (a penis in a vagina or anus)?", optionsListNo2));
            AddQuestion(new PelvomexQuestion("SRAM8", "Sexual Hookup", "Have you ever had a sexual hookup (had oral, anal or vaginal sex without being in a relationship)?", optionsListNo2));
            AddQuestion(new PelvomexQuestion("SRAM9", "Decision to NOT have sex", "I am comfortable with my decision to NOT have sex.", optionsList));
            AddQuestion(new PelvomexQuestion("SRAM10", "It's against my values", "I have chosen NOT to have sex because...\n\nIt's against my values.", optionsList));
            AddQuestion(new PelvomexQuestion("SRAM11", "Fear of getting an STD or fear of pregnancy", "I have chosen NOT to have sex because...\n\nFear of getting an STD or fear of pregnancy.", optionsList));
            AddQuestion(new PelvomexQuestion("SRAM12", "I’m waiting for a good relationship", "I have chosen NOT to have sex because...\n\nI’m waiting for a good relationship.", optionsList));
            AddQuestion(new PelvomexQuestion("SRAM13", "I have not had the chance to have sex", "I have chosen NOT to have sex because...\n\nI have not had the chance to have sex.", optionsList));
            AddQuestion(new PelvomexQuestion("SRAM14", "How long do you plan to wait to have sex?", "How long do you plan to wait to have sex?", new AnswerValueList(QuestionType.LIST_VERTICAL).Add("Until later - less than 6 months", 1).Add("Until later - more than 6 months", 2).Add("Until I’m done with college", 3).Add("Until Marriage", 4).Add("When I’m ready and time is right", 5).Add("Don’t know", 7)));
            AddQuestion(new PelvomexQuestion("SRAM15", "First time with oral sex", "What was your age the first time you had oral sex?", QuestionType.INT){Options = optionsInt});
            AddQuestion(new PelvomexQuestion("SRAM16", "First time with vaginal or anal sex", "What was your age the first time you had vaginal or anal sex?", QuestionType.INT){Options = optionsInt});
            AddQuestion(new PelvomexQuestion("SRAM17", "Number of partners past year", "How many partners have you had in the last year?", QuestionType.INT){Options = optionsInt});
            AddQuestion(new PelvomexQuestion("SRAM18", "Number of partners in your life", "How many partners have you had in your life?", QuestionType.INT){Options = optionsInt});
            AddQuestion(new PelvomexQuestion("SRAM19", "Patch, Pill or Shot", "I or my partner use the \"Patch, Pill or Shot\" as a birth control method.", YesNo));
            AddQuestion(new PelvomexQuestion("SRAM20", "Ring, IUD, or Implant", "I or my partner use a \"Ring, IUD, or Implant\" as a birth control method.", YesNo));
            AddQuestion(new PelvomexQuestion("SRAM22", "Usage of condom", "When you have sex how often do you use a condom?", new AnswerValueList(QuestionType.LIST_VERTICAL).Add("Every time", 1).Add("Most of the time", 2).Add("Sometimes", 3).Add("Never", 4)));
            AddQuestion(new PelvomexQuestion("SRAM23", "Other Birth Controls", "I or my partner use \"Other\" birth control methods.", QuestionType.TEXT));
            AddQuestion(new PelvomexQuestion("SRAM24", "Last STD test", "When was your last STD test?", new AnswerValueList(QuestionType.LIST_VERTICAL).Add("In the last 6 months", 1).Add("In the last year", 2).Add("In the last 2 years", 3).Add("In the last 5 years", 4).Add("Never had an STD test", 5)));
            AddQuestion(new PelvomexQuestion("SRAM25", "Undesired pregnancy", "Have you ever experienced an undesired pregnancy? Please including if your partner got pregnant.", optionsListNo2));
            AddQuestion(new PelvomexQuestion("SRAM26", "Sex and alcohol", "The last time you had sex did you use alcohol?", YesNo));
            AddQuestion(new PelvomexQuestion("SRAM27", "Sex and drugs", "The last time you had sex did you use drugs (including prescription drugs not prescribed for you)?", YesNo));
            AddQuestion(new PelvomexQuestion("SRAM28", "Under the influence of alcohol and/or drugs", "How frequently are you under the influence of alcohol and/or drugs during sex?", new AnswerValueList(QuestionType.LIST_VERTICAL).Add("Every time", 1).Add("Most of time", 2).Add("Sometimes", 3).Add("Rarely", 4)));
            AddQuestion(new PelvomexQuestion("SRAM29", "Decision to have sex", "My decision to have sex is good for me.", optionsList));
            AddQuestion(new PelvomexQuestion("SRAM30", "Timeout from sex", "At this point in my life, I may benefit from taking a timeout from sex (to stop having sex for some period of time).", optionsList));
            AddQuestion(new PelvomexQuestion("SRAM31", "Avoiding requests for sex", "I avoid people and places that make me want to have sex.", optionsList));
            AddQuestion(new PelvomexQuestion("SRAM32", "Telling the partner about the decision to have sex", "I would tell my partner about my decision to not have sex.", optionsList));
            AddQuestion(new PelvomexQuestion("SRAM33", "Time frame to postpone sexual activity", "Please select the time frame for how long you want to postpone sexual activity.", new AnswerValueList(QuestionType.LIST_VERTICAL).Add("Until later - less than 6 months", 1).Add("Until later - more than 6 months", 2).Add("Until I’m done with college", 3).Add("Until Marriage", 4).Add("When I’m ready and time is right", 5).Add("Don’t know", 6)));
            AddQuestion(new PelvomexQuestion("SRAM34", "Have sex to make people happy", "I have sex to make other people happy (partner, friends, etc.).", optionsList));
            AddQuestion(new PelvomexQuestion("SRAM35", "Talking to the partner about sexual desires", "I plan to talk to my partner about my sexual desires.", optionsList));
            AddQuestion(new PelvomexQuestion("SRAM36", "Talking about feelings and thoughts about sex", "I can talk honestly to my friends about my feelings and thoughts about sex.", optionsList));
            // Unlike optionsList, this scale runs No = 1, Maybe = 2, Yes = 3, so values 1 and 2 in
            // QuestionAnswered and GetSecondaryOptionsRiskAnalysisResult mean the participant did
            // not clearly find sex pleasurable.
            AddQuestion(new PelvomexQuestion("SRAM37", "Sex was pleasurable", "Having sex was pleasurable to me.", new AnswerValueList(QuestionType.LIST_HORIZONTAL).Add("No", 1).Add("Maybe", 2).Add("Yes", 3)));
            AddQuestion(new PelvomexQuestion("SRAM38", "Learn about how to improve the pleasure from sex", "I know where to learn about how to improve the pleasure I get from sex.", optionsList));
            AddQuestion(new PelvomexQuestion("SRAM39", "Talking to the partner about sexual likes and dislikes", "I can talk to my partner about my sexual likes and dislikes.", optionsList));
        }

        /** When a question is answered, check if buddy questions should be enabled/disabled */
        public override void QuestionAnswered(Action<string, bool> enableQuestion, PelvomexSurvey survey, PelvomexForm form)
        {
            // Buddy questions - enable/disable conditionally
            var a = form.Assessment;
            
            // Each call passes a question id and whether it should be active. The rules are
            // re-evaluated from the whole assessment on every answer, so a question is turned off
            // again as soon as its trigger answer changes.
            enableQuestion("SRAM3", a.MeVaInt("SRAM2") == 3);
            // A value of 1 is Yes on the two-answer list, so the first-age questions open only
            // after a Yes to oral sex (SRAM6) or to vaginal/anal sex (SRAM7).
            enableQuestion("SRAM15", a.MeVaInt("SRAM6") == 1);
            enableQuestion("SRAM16", a.MeVaInt("SRAM7") == 1);
            // The alcohol and drug questions use the base YesNo list. The frequency question
            // SRAM28 opens when either of them has the value 1.
            var subAlcDrug = a.MeVaInt("SRAM26") == 1 || a.MeVaInt("SRAM27") == 1;
            enableQuestion("SRAM28", subAlcDrug);

            // SRAM30 uses optionsList, so 1 or 2 means Yes or Maybe to wanting a timeout. Only
            // then are the follow-ups SRAM31–SRAM33 asked. GetSecondaryOptionsRiskAnalysisResult
            // and ContinueTertiarySecondary test the same condition.
            var dsHhLevel = a.MeVaInt("SRAM30");
            var dsHh = dsHhLevel == 1 || dsHhLevel == 2;
            enableQuestion("SRAM31", dsHh);
            enableQuestion("SRAM32", dsHh);
            enableQuestion("SRAM33", dsHh);

            // Yes or Maybe to having sex to please others (SRAM34) opens the two communication
            // follow-ups.
            var dsPlvLevel = a.MeVaInt("SRAM34");
            var dsPlv = dsPlvLevel == 1 || dsPlvLevel == 2;
            enableQuestion("SRAM35", dsPlv);
            enableQuestion("SRAM36", dsPlv);
            
            // SRAM37 runs No = 1 and Maybe = 2, so this opens the pleasure follow-ups when sex was
            // not clearly pleasurable.
            var dsPhyLevel = a.MeVaInt("SRAM37");
            var dsPhy = dsPhyLevel == 1 || dsPhyLevel == 2;
            enableQuestion("SRAM38", dsPhy);
            enableQuestion("SRAM39", dsPhy);
        }

        /** Additional SRAM specific validation for age etc */
        public override string IsValidInput(Assessment assessment, string id, string answer)
        {
            // Returns a message that is shown to the participant, or an empty string when the
            // answer passes. Ids without a case are always accepted here.
            switch (id)
            {
                case "SRAM1": // Age
                    // The Length check repeats what IsNullOrEmpty already covers. An empty answer
                    // stops here before parsing.
                    if (string.IsNullOrEmpty(answer) || answer.Length == 0) return "Please enter a value";

                    int age;
                    // A failed parse returns a message instead of throwing. That covers
                    // non-numeric text and values outside the int range, such as "abc" or
                    // "99999999999".
                    try { age = int.Parse(answer); }
                    catch { return "Please enter a valid value"; }
                    
                    if (age <= 0) return "Please enter a positive value";
                    // Ages are accepted only from 14 to 25 inclusive. For example, 13 or 26 gets
                    // the contact-your-doctor message, while 0 or a negative number is caught by
                    // the line above.
                    if (age < 14 || age > 25) return "Please contact your doctor about your age";
                    
                    break;
                
                case "SRAM15": // 1st Oral
                    if (string.IsNullOrEmpty(answer) || answer.Length == 0) return "Please enter a value";

                    int oral;
                    try { oral = int.Parse(answer); }
                    catch { return "Please enter a valid value"; }
                    
                    if (oral < 0) return "Please enter a positive value";
                    // The age already recorded for SRAM1 is the upper bound: with an age of 16, a
                    // first-oral-sex age of 17 is rejected. The value is cast to int before the
                    // comparison.
                    var ageOral = (int) assessment.MeVaDo("SRAM1");

                    if (oral > ageOral) return $"You entered a larger value than your current age ({ageOral})";

                    break;
                
                case "SRAM16": // 1st Sex
                    if (string.IsNullOrEmpty(answer) || answer.Length == 0) return "Please enter a value";

                    int sex;
                    try { sex = int.Parse(answer); }
                    catch { return "Please enter a valid value"; }
                    
                    if (sex < 0) return "Please enter a positive value";
                    // Same upper bound as SRAM15, applied to the first vaginal or anal sex age.
                    var ageSex = (int) assessment.MeVaDo("SRAM1");

                    if (sex > ageSex) return $"You entered a larger value than your current age ({ageSex})";

                    break;

                case "SRAM17": // Partners Last Year
                    if (string.IsNullOrEmpty(answer) || answer.Length == 0) return "Please enter a value";

                    int lastYear;
                    try { lastYear = int.Parse(answer); }
                    catch { return "Please enter a valid value"; }
                    
                    if (lastYear < 0) return "Please enter a positive value";
                    // Counts must be 0 through 99.
                    if (lastYear >= 100) return "Please enter a valid value";

                    // A value of -1 stands for "no total entered yet", so the comparison is
                    // skipped until SRAM18 has a value. For example, with a total of 3, a
                    // last-year count of 5 is rejected.
                    var total = (int) assessment.MeVaDo("SRAM18", -1);
                    if (total != -1 && lastYear > total) return "Last year's partner count should ne be more than total partner count";

                    break;
                
                case "SRAM18": // Partners Total
                    if (string.IsNullOrEmpty(answer) || answer.Length == 0) return "Please enter a value";

                    int max;
                    try { max = int.Parse(answer); }
                    catch { return "Please enter a valid value"; }
                    
                    if (max < 0) return "Please enter a positive value";
                    if (max >= 100) return "Please enter a valid value";

                    // This is the mirror of the SRAM17 check. When SRAM17 gives -1 the comparison
                    // cannot fail, because any accepted total is at least 0.
                    var lastYear1 = (int) assessment.MeVaDo("SRAM17", -1);
                    if (max < lastYear1) return "Total partner count should not be less than last year's partner count";
                    
                    break;
            }

            // An empty string marks the answer as valid.
            return "";
        }

        /// <summary>
        /// HTML bullet paragraph. _REPLACE_ is swapped for each reason or guide when output is not
        /// for OPTIONS and not in reporting mode.
        /// </summary>
        private static readonly string ReasonLineTemplate = "<p><span class=\"a\">&bull;</span><span class=\"q\">_REPLACE_</span></p>";

        /// <summary>
        /// Fields that every result branch shares: the email title built from the assessment name,
        /// the local date and time, and the patient PIN.
        /// </summary>
        private JObject GetDefaultSubs(Assessment a)
        {
            JObject subs = new JObject();
            subs.Add("_EMAIL_BODY_TITLE_", a.AssessmentName.ToString() + " Form by pelvomex®");
            subs.Add("_ASSESSMENT_DATE_", a.DateTime.LocalDateTime.ToHumanDateTimeString());
            subs.Add("_PATIENT_ID_", a.GetPIN());
            return subs;
        }

        /// <summary>
        /// Only oral sex (SRAM6) or vaginal/anal sex (SRAM7) answered with value 1 counts. Heavy
        /// petting (SRAM5) alone leaves a participant on the primary path.
        /// </summary>
        public bool SexuallyActive(Assessment a)
        {
            if (a.MeVaDo("SRAM6", -1) == 1) return true; // has oral sex
            if (a.MeVaDo("SRAM7", -1) == 1) return true; // has vaginal or anal sex
            return false;
        }
        
        /// <summary>
        /// Builds the substitutions in a fixed order: default fields, section-hiding flags, part 1
        /// answers, and then one of the three Continue methods. Every key is added once per branch,
        /// which matters because JObject.Add throws if a key is already present.
        /// </summary>
        public override JObject GetSubs(Assessment a)
        {
            JObject subs = GetDefaultSubs(a);

            // Empty 3rd result section handling
            if (SexuallyActive(a))
            {
                // Chooses which template sections to hide, so that exactly one of primary,
                // tertiary or tertiary-secondary stays visible. Active with no secondary result
                // hides PRI and TERSEC and shows tertiary. Active with a secondary result hides
                // PRI and TER. Inactive hides both tertiary sections. The same secondary test is
                // repeated at the end of GetSubs to choose the Continue method.
                if (GetSecondaryOptionsRiskAnalysisResult(a) == null)
                {
                    subs.Add("_HIDE_SRAM_PRI_", CLASS_HIDDEN);
                    subs.Add("_HIDE_SRAM_TERSEC_", CLASS_HIDDEN);
                }
                else
                {
                    subs.Add("_HIDE_SRAM_PRI_", CLASS_HIDDEN);
                    subs.Add("_HIDE_SRAM_TER_", CLASS_HIDDEN);
                }
            }
            else
            {
                // Not sexually active (ends primary)
                subs.Add("_HIDE_SRAM_TER_", CLASS_HIDDEN);
                // Not sexually active, so only the primary section is shown.
                subs.Add("_HIDE_SRAM_TERSEC_", CLASS_HIDDEN);
            }
            
            // Part 1 subs
            subs.Add("_AGE_", a.MeVa("SRAM1", "N/A"));
            // Choice questions go through GetAnswerTextForSubs to get their label text, while
            // free-text and number questions such as SRAM1 and SRAM3 use the raw value. "N/A" is
            // the fallback used here.
            subs.Add("_GENDER_BIRTH_", GetAnswerTextForSubs(a.Me("SRAM2"), "N/A"));
            subs.Add("_GENDER_CURRENT_", a.MeVa("SRAM3", "N/A"));
            subs.Add("_GENDER_THOUGHT_", GetAnswerTextForSubs(a.Me("SRAM4"), "N/A"));

            if (SexuallyActive(a))
            {
                // Part 2.1 subs
                string result = "Yes, ";
                // Builds a comma list of activities. For example, "Yes, oral sex, " becomes "Yes,
                // oral sex," after Trim() and then "Yes, oral sex" after Trim(',').
                if (a.MeVaDo("SRAM5", -1) == 1) result += "heavy petting, ";
                if (a.MeVaDo("SRAM6", -1) == 1) result += "oral sex, ";
                if (a.MeVaDo("SRAM7", -1) == 1) result += "vaginal or anal sex, ";
                result = result.Trim().Trim(',');
                
                subs.Add("_SEXUALLY_ACTIVE_", result);
                
                // Part 2.2 subs 
                subs.Add("_ORALAGE_", a.MeVa("SRAM15", "N/A"));
                subs.Add("_SEXAGE_", a.MeVa("SRAM16", "N/A"));
                subs.Add("_PARTNER_LAST_YEAR_", a.MeVa("SRAM17", "N/A"));
                subs.Add("_PARTNER_TOTAL_", a.MeVa("SRAM18", "N/A"));
                
                result = "";
                // Joins the birth control parts. An empty SRAM23 leaves a doubled trailing comma,
                // which is why the trims below alternate.
                if (a.MeVaDo("SRAM19", -1) == 1) result += "Patch, Pill or Shot, ";
                if (a.MeVaDo("SRAM20", -1) == 1) result += "Ring, IUD, or Implant, ";
                result += $"Condoms - {GetAnswerTextForSubs(a.Me("SRAM22"), "N/A")}, ";
                result += $"{a.MeVa("SRAM23", "")}, ";
                // For example, "Condoms - Every time, , " goes through Trim, Trim(','), Trim and
                // Trim(',') to become "Condoms - Every time". A single Trim().Trim(',') would
                // leave "Condoms - Every time, ".
                result = result.Trim().Trim(',').Trim().Trim(',').Trim();
                
                subs.Add("_BIRTH_CONTROL_", result);
                
                subs.Add("_LAST_STD_", GetAnswerTextForSubs(a.Me("SRAM24"), "N/A"));
                subs.Add("_UNDESIRED_PREGNANCY_", GetAnswerTextForSubs(a.Me("SRAM25"), "N/A"));

                string sub = "None";
                // Stays "None" unless alcohol or drugs has the value 1. Otherwise it lists the
                // substances and adds the SRAM28 frequency, for example "Alcohol, Drugs -
                // Sometimes".
                if (a.MeVaDo("SRAM26") == 1 || a.MeVaDo("SRAM27") == 1)
                {
                    sub = "";
                    if (a.MeVaDo("SRAM26") == 1) sub += "Alcohol, ";
                    if (a.MeVaDo("SRAM27") == 1) sub += "Drugs, ";
                    sub = sub.Trim().Trim(',');
                    sub += " - " + GetAnswerTextForSubs(a.Me("SRAM28"), "N/A");
                }
                subs.Add("_SUBSTANCE_", sub);
                
                subs.Add("_HOOKUP_", GetAnswerTextForSubs(a.Me("SRAM8"), "N/A"));
                
                // A non-null secondary result means SRAM29 was answered No or Maybe, which sends
                // the participant to the combined tertiary-secondary output. This matches the
                // section hiding chosen above.
                var optSecondary = GetSecondaryOptionsRiskAnalysisResult(a);
                if (optSecondary != null)
                {
                    // Part 3.1 subs
                    return ContinueTertiarySecondary(a, optSecondary, subs);
                }
                
                // Active and satisfied with the decision (or SRAM29 not answered 2 or 3): tertiary
                // output only.
                return ContinueTertiary(a, subs);
            }

            // Inactive participants get the primary output. The part 2 keys are never added on
            // this path.
            return ContinuePrimary(a, subs);
        }
            
        private JObject ContinuePrimary(Assessment a, JObject subs)
        {
            // Maps the optionsList value of a reason question to a strength word: "1" (Yes) is
            // Strong, "2" (Maybe) is Moderate, and anything else, including "3" (No), is Low. An
            // unanswered question gives N/A.
            string GetMotivationText(Measurement m)
            {
                if (m == null) return "N/A";
                if (m.Value.Equals("1")) return "Strong";
                if (m.Value.Equals("2")) return "Moderate";
                return "Low";
            }
            
            // The primary path is taken only when SexuallyActive is false, so this key is set here
            // rather than in GetSubs.
            subs.Add("_SEXUALLY_ACTIVE_", "No");
            var primary = GetPrimaryOptionsRiskAnalysisResult(a);
            // When SRAM9 is not 1, 2 or 3, GetPrimaryOptionsRiskAnalysisResult adds no reasons, so
            // the summary falls back to "N/A".
            subs.Add("_SEXUAL_RISK_LEVEL_", primary.Risk);
            subs.Add("_SEXUAL_RISK_SUMMARY_", primary.Reasons.FirstOrDefault() ?? "N/A");
            subs.Add("_ABS_0_", GetMotivationText(a.Me("SRAM10")));
            subs.Add("_ABS_1_", GetMotivationText(a.Me("SRAM11")));
            subs.Add("_ABS_2_", GetMotivationText(a.Me("SRAM12")));
            subs.Add("_ABS_3_", GetMotivationText(a.Me("SRAM13")));
            subs.Add("_ABS_4_", GetAnswerTextForSubs(a.Me("SRAM14"), "N/A"));

            // Chooses the question from Risk itself. The Ask field set in
            // GetPrimaryOptionsRiskAnalysisResult is not read here.
            if ("Primary High".Equals(primary.Risk)) subs.Add("_ASK_", "What does waiting for sex mean to you? What strategy will you use next year?");
            else subs.Add("_ASK_", "How are you able to make these good sexual decisions? (Validate response) What strategy will you use next year?");

            // The OPTIONS assessment gets distinct guides joined with "<br>". The Count check
            // comes first because Aggregate without a seed throws on an empty sequence. A Primary
            // Low result has no guides and so gets "".
            if (a.AtVa("assessmentName", "").Equals(AssessmentName.OPTIONS.ToString()))
                subs.Add("_GUIDANCE_",
                    primary.Guides.Count != 0
                        ? primary.Guides.Distinct().Aggregate((i, j) => i + "<br>" + j)
                        : "");
            else
            {
                string gd = "";
                foreach (string d in primary.Guides.Distinct())
                {
                    // Adds either a " | "-terminated entry for reporting or one HTML paragraph per
                    // distinct guide.
                    gd += _reporting ? d + " | " : ReasonLineTemplate.Replace("_REPLACE_", d);
                }
                subs.Add("_GUIDANCE_", gd.Trim(' ', ','));
            }

            return subs;
        }

        private JObject ContinueTertiary(Assessment a, JObject subs)
        {
            // Risk is High, Moderate or Low as decided by GetTertiaryRiskLevel, and Summary comes
            // with the chosen result.
            var tertiary = GetTertiaryRiskLevel(a);
            subs.Add("_SEXUAL_RISK_LEVEL_", tertiary.Risk);
            subs.Add("_SEXUAL_RISK_SUMMARY_", tertiary.Summary);

            // Same OPTIONS rendering rule as the guidance. A Tertiary Low result has no reasons,
            // so it yields "".
            if (a.AtVa("assessmentName", "").Equals(AssessmentName.OPTIONS.ToString()))
                subs.Add("_TERTIARY_REASONS_",
                    tertiary.Reasons.Count != 0
                        ? tertiary.Reasons.Distinct().Aggregate((i, j) => i + "<br>" + j)
                        : "");
            else
            {
                string gd = "";
                // Outside OPTIONS, reasons are listed in the order they were added, without
                // Distinct and without trimming.
                foreach (string d in tertiary.Reasons)
                {
                    gd += _reporting ? d + " | " : ReasonLineTemplate.Replace("_REPLACE_", d);
                }

                subs.Add("_TERTIARY_REASONS_", gd);
            }

            // Low risk gets the validating question. Moderate and High both get the planning
            // question.
            if (tertiary.Risk.Equals("Tertiary Low")) subs.Add("_ASK_", "How are you able to make good decisions (validate response)? What else can I do to support you?");
            else subs.Add("_ASK_", "What is hard about planning for safer sex? Think about next year, imagine what you would expect if you continue with your same sexual practice?");
            
            // Both the High and Moderate results carry the same four guides, and Low carries none.
            // Distinct does not change these lists but keeps the rendering consistent with the
            // other branches.
            if (a.AtVa("assessmentName", "").Equals(AssessmentName.OPTIONS.ToString()))
                subs.Add("_GUIDANCE_",
                    tertiary.Guides.Count != 0
                        ? tertiary.Guides.Distinct().Aggregate((i, j) => i + "<br>" + j)
                        : "");
            else
            {
                string gd = "";
                foreach (string d in tertiary.Guides.Distinct())
                {
                    gd += _reporting ? d + " | " : ReasonLineTemplate.Replace("_REPLACE_", d);
                }
                subs.Add("_GUIDANCE_", gd.Trim(' ', ','));
            }
            
            return subs;
        }

        private JObject ContinueTertiarySecondary(Assessment a, OptionsRiskAnalysisResult secondary, JObject subs)
        {
            // Combines the tertiary level with the secondary level, for example "Tertiary Moderate
            // - Secondary High". The secondary result passed in is non-null, so its Risk is always
            // Moderate or High.
            var tertiary = GetTertiaryRiskLevel(a);
            string risk = $"{tertiary.Risk} - {secondary.Risk}";

            // Only the tertiary part changes the text: Low means "engaging in safer sex practices"
            // and Moderate or High means "NOT engaging". The six listed pairs cover every
            // combination the two risk methods can produce.
            string summary = risk switch
            {
                "Tertiary Low - Secondary Moderate" => "Participant is sexually active, NOT satisfied with his/her decision to have sex, and engaging in safer sex practices",
                "Tertiary Low - Secondary High" => "Participant is sexually active, NOT satisfied with his/her decision to have sex, and engaging in safer sex practices",
                
                "Tertiary Moderate - Secondary Moderate" => "Participant is sexually active, NOT satisfied with his/her decision to have sex, and NOT engaging in safer sex practices",
                "Tertiary Moderate - Secondary High" => "Participant is sexually active, NOT satisfied with his/her decision to have sex, and NOT engaging in safer sex practices",
                
                "Tertiary High - Secondary Moderate" => "Participant is sexually active, NOT satisfied with his/her decision to have sex, and NOT engaging in safer sex practices",
                "Tertiary High - Secondary High" => "Participant is sexually active, NOT satisfied with his/her decision to have sex, and NOT engaging in safer sex practices",
                _ => ""
            };
            
            subs.Add("_SEXUAL_RISK_LEVEL_", risk);
            subs.Add("_SEXUAL_RISK_SUMMARY_", summary);
            
            // Tertiary guides come first, then secondary guides. Distinct removes entries that
            // appear in both, such as "Use suggested motivational interviewing techniques", so
            // each is shown once.
            string guidanceTxt = "";
            var guidanceArr = new List<string>();
            guidanceArr.AddRange(tertiary.Guides);
            guidanceArr.AddRange(secondary.Guides);
            if (a.AtVa("assessmentName", "").Equals(AssessmentName.OPTIONS.ToString()))
                subs.Add("_GUIDANCE_",
                    guidanceArr.Count != 0
                        ? guidanceArr.Distinct().Aggregate((i, j) => i + "<br>" + j)
                        : "");
            else
            {
                foreach (string d in guidanceArr.Distinct())
                {
                    guidanceTxt += _reporting ? d + " | " : ReasonLineTemplate.Replace("_REPLACE_", d);
                }

                subs.Add("_GUIDANCE_", guidanceTxt.Trim(' ', ','));
            }

            // Tertiary reasons are rendered under their own key, so the template can show them
            // separately from the secondary reasons.
            if (a.AtVa("assessmentName", "").Equals(AssessmentName.OPTIONS.ToString()))
                subs.Add("_TERTIARY_REASONS_",
                    tertiary.Reasons.Count != 0
                        ? tertiary.Reasons.Distinct().Aggregate((i, j) => i + "<br>" + j)
                        : "");
            else
            {
                string gd = "";
                foreach (string d in tertiary.Reasons)
                {
                    gd += _reporting ? d + " | " : ReasonLineTemplate.Replace("_REPLACE_", d);
                }

                subs.Add("_TERTIARY_REASONS_", gd.Trim(' ', ','));
            }

            // Secondary reasons come from the SRAM30, SRAM34 and SRAM37 follow-ups. There may be
            // none even when a secondary risk exists.
            if (a.AtVa("assessmentName", "").Equals(AssessmentName.OPTIONS.ToString()))
                subs.Add("_SECONDARY_REASONS_",
                    secondary.Reasons.Count != 0
                        ? secondary.Reasons.Distinct().Aggregate((i, j) => i + "<br>" + j)
                        : "");
            else
            {
                string gd = "";
                foreach (string d in secondary.Reasons)
                {
                    gd += _reporting ? d + " | " : ReasonLineTemplate.Replace("_REPLACE_", d);
                }

                subs.Add("_SECONDARY_REASONS_", gd.Trim(' ', ','));
            }
            
            // Postpone sec timeframe
            if (a.Me("SRAM30") != null)
            {
                if (a.MeVaDo("SRAM30") == 1 || a.MeVaDo("SRAM30") == 2)
                {
                    subs.Add("_POSTPONE_SEC_TIMEFRAME_", GetAnswerTextForSubs(a.Me("SRAM33"), "N/A"));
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

            // The secondary question is fixed, while the tertiary question follows the same Low
            // versus not-Low split as ContinueTertiary.
            subs.Add("_ASK_SECONDARY_", "Is sex everything you expected it to be? (Validate response) What do you need to make this better? Do you need to try a new strategy?");
            if (tertiary.Risk.Equals("Tertiary Low"))
                subs.Add("_ASK_TERTIARY_", "How are you able to make good decisions (validate response)? What else can I do to support you?");
            else subs.Add("_ASK_TERTIARY_", "What is hard about planning for safer sex? Think about next year, imagine what you would expect if you continue with your same sexual practice?");
            
            return subs;
        }

        /** Get the tertiary risk level based on answers given */
        private OptionsRiskAnalysisResult GetTertiaryRiskLevel(Assessment a)
        {
            // High is checked first, so any High reason wins even when Moderate reasons also
            // apply. Moderate is built only when High has no reasons.
            var high = IsTertiaryHigh(a);
            if (high != null) return high;

            var moderate = IsTertiaryModerate(a);
            if (moderate != null) return moderate;
            
            // Low is the fallback when neither check found a reason. It carries no guides or
            // reasons.
            return new OptionsRiskAnalysisResult() {
                Risk = "Tertiary Low",
                Summary = "Participant is sexually active, satisfied with his/her decision to have sex, and engaging in safer sex practices"
            };
        }

        /** Is given sexually active participant elevated for SRAM Tertiary Moderate?*/
        private OptionsRiskAnalysisResult IsTertiaryModerate(Assessment a)
        {
            var analysisResult = new OptionsRiskAnalysisResult()
            {
                Risk = "Tertiary Moderate",
                Summary = "Participant is sexually active, satisfied with his/her decision to have sex, and NOT engaging in safer sex practices"
            };
            
            // These guides are added before the checks but count for nothing on their own: the
            // result is discarded unless at least one reason is found.
            analysisResult.Guides.Add("Use suggested motivational interviewing techniques");
            analysisResult.Guides.Add("Potential STD/Pregnancy test");
            analysisResult.Guides.Add("Contraception discussion");
            analysisResult.Guides.Add("Additional sexual preventions - MyPLAN enrollment");
            
            // Hormonal or long-acting birth control (SRAM19 or SRAM20 value 1) together with never
            // using a condom (SRAM22 = 4).
            if (a.MeVaDo("SRAM19", -1) == 1 || a.MeVaDo("SRAM20", -1) == 1)
            {
                if (a.MeVaDo("SRAM22", -1) == 4) // never use condom
                {
                    analysisResult.Reasons.Add("Only pregnancy prevention, no STD prevention");
                }
            }
            
            // 99 is passed as the second argument and is above the threshold, so a missing age
            // does not meet it. Either first-age question at 17 or lower adds the reason. Ages of
            // 15 or lower also meet IsTertiaryHigh, which is checked first.
            if (a.MeVaDo("SRAM15", 99) <= 17 || a.MeVaDo("SRAM16", 99) <= 17)
            {
                analysisResult.Reasons.Add("Sexual activity before 17");
            }
            
            // SRAM22 value 2 is "Most of the time".
            if (a.MeVaDo("SRAM22", -1) == 2)
            {
                analysisResult.Reasons.Add("Sometimes having infrequent condom use");
            }
            
            // SRAM28 value 3 is "Sometimes". The values 1 and 2 fall under IsTertiaryHigh instead.
            if (a.MeVaDo("SRAM28", -1) == 3)
            {
                analysisResult.Reasons.Add("Use drug and alcohol sometimes when having sex");
            }
            
            // SRAM25 value 1 is Yes on the two-answer list.
            if (a.MeVaDo("SRAM25") == 1) // pregnancy scare
            {
                analysisResult.Reasons.Add("Had a pregnancy scare");
            }

            // null tells GetTertiaryRiskLevel to fall through to the next level.
            if (analysisResult.Reasons.Count == 0) return null;
            return analysisResult;
        }

        /** Is given sexually active participant elevated for SRAM Tertiary High?*/
        private OptionsRiskAnalysisResult IsTertiaryHigh(Assessment a)
        {
            var analysisResult = new OptionsRiskAnalysisResult()
            {
                Risk = "Tertiary High",
                Summary = "Participant is sexually active, satisfied with his/her decision to have sex, and NOT engaging in safer sex practices"
            };
            
            analysisResult.Guides.Add("Use suggested motivational interviewing techniques");
            analysisResult.Guides.Add("Potential STD/Pregnancy test");
            analysisResult.Guides.Add("Contraception discussion");
            analysisResult.Guides.Add("Additional sexual preventions - MyPLAN enrollment");
            
            // A first age of 15 or younger for oral sex, or for vaginal or anal sex, adds this
            // reason.
            if (a.MeVaDo("SRAM15", 99) <= 15 || a.MeVaDo("SRAM16", 99) <= 15) // age started oral or vaginal 15 or younger
            {
                analysisResult.Reasons.Add("Sexual activity before 15");
            }
            
            var partnerCountYear = a.MeVaDo("SRAM17");
            var partnerCountTotal = a.MeVaDo("SRAM18");
            // The share of partners from the last year is judged only when the lifetime total is
            // more than 2. For example, 3 last year out of 3 in total gives a ratio of 1, which
            // exceeds 2/3 and adds the first reason. The else-if keeps the two ratio reasons from
            // both being added.
            if (partnerCountTotal != 0 && partnerCountTotal > 2)
            {
                if (partnerCountYear / partnerCountTotal > (2d/3)) // more than 2/3 sexual partners were in last year
                {
                    analysisResult.Reasons.Add("More than 2/3 of sexual partners were in last year");
                } 
                else if (partnerCountYear / partnerCountTotal > (1d/2)) // more than 1/2 sexual partners were in last year
                {
                    analysisResult.Reasons.Add("More than 1/2 of sexual partners were in last year");
                }
            }
            
            // SRAM24 value 5 is "Never had an STD test".
            if (a.MeVaDo("SRAM24") == 5) // no STI test ever
            {
                analysisResult.Reasons.Add("No STI testing");
            }
            
            // The last test was 2 or 5 years ago (values 3 or 4) and there are at least 2 lifetime
            // partners.
            if (a.MeVaDo("SRAM24") == 3 || a.MeVaDo("SRAM24") == 4)
            {
                if (partnerCountTotal >= 2) // participant has 2 or more partners
                {
                    analysisResult.Reasons.Add("New sexual partner with no new STI testing in last year");
                }
            }
            
            // Added whenever neither birth control answer has the value 1, including when both are
            // unanswered.
            if (a.MeVaDo("SRAM19") != 1 && a.MeVaDo("SRAM20") != 1)
            {
                analysisResult.Reasons.Add("Doesn’t use birth control");
            }
            
            // Any non-empty text in the free-text SRAM23 adds this reason.
            if (!a.MeVa("SRAM23","").Equals(""))
            {
                analysisResult.Reasons.Add("Using non-standard/effective birth control methods");
            }
            
            // SRAM22 values 3 and 4 are "Sometimes" and "Never".
            if (a.MeVaDo("SRAM22", -1) == 3 || a.MeVaDo("SRAM22", -1) == 4)
            {
                analysisResult.Reasons.Add("Infrequent condom use");
            }
            
            // SRAM28 values 1 and 2 are "Every time" and "Most of time".
            if (a.MeVaDo("SRAM28", -1) == 1 || a.MeVaDo("SRAM28", -1) == 2)
            {
                analysisResult.Reasons.Add("Regularly uses drug and alcohol when having sex");
            }
            
            if (analysisResult.Reasons.Count == 0) return null;
            return analysisResult;
        }
        
        /** Get primary result based on answers */
        private OptionsRiskAnalysisResult GetPrimaryOptionsRiskAnalysisResult(Assessment a)
        {
            var analysisResult = new OptionsRiskAnalysisResult();

            // SRAM9 uses optionsList, so 3 (No, not comfortable with waiting) is High, 2 (Maybe)
            // is Moderate and 1 (Yes) is Low. Any other value, including unanswered, adds no
            // reason or guide and sets neither Risk nor Ask.
            if (a.MeVaDo("SRAM9", -1) == 3)
            {
                analysisResult.Risk = "Primary High";
                analysisResult.Ask = "What does waiting for sex mean to you? What strategy will you use next year?";
                analysisResult.Reasons.Add("Participant is sexually inactive and has a low level of satisfaction with his/her decision to NOT have sex");
                analysisResult.Guides.Add("Use suggested motivational interviewing techniques");
                analysisResult.Guides.Add("Contraception discussion");
                analysisResult.Guides.Add("Additional sexual preventions - MyPLAN enrollment");
            } 
            else if (a.MeVaDo("SRAM9", -1) == 2)
            {
                analysisResult.Risk = "Primary Moderate";
                analysisResult.Ask = "";
                analysisResult.Reasons.Add("Participant is sexually inactive and is partially satisfied with his/her decision to NOT have sex");
                analysisResult.Guides.Add("Use suggested motivational interviewing techniques");
                analysisResult.Guides.Add("Contraception discussion");
                analysisResult.Guides.Add("Additional sexual preventions - MyPLAN enrollment");
            }
            else if (a.MeVaDo("SRAM9", -1) == 1)
            {
                // Low gets a reason but no guides, so ContinuePrimary renders its guidance as
                // empty.
                analysisResult.Risk = "Primary Low";
                analysisResult.Ask = "How are you able to make these good sexual decisions (validate response)?  What strategy will you use next year?";
                analysisResult.Reasons.Add("Participant is sexually inactive and is satisfied with his/her decision to NOT have sex");
            }
            
            return analysisResult;
        }
        
        /** Get secondary result based on answers */
        private OptionsRiskAnalysisResult GetSecondaryOptionsRiskAnalysisResult(Assessment a)
        {
            // Returns null unless SRAM29 is 3 (No) or 2 (Maybe). GetSubs reads that null as "no
            // secondary section".
            var analysisResult = new OptionsRiskAnalysisResult();

            if (a.MeVaDo("SRAM29") == 3)
            {
                analysisResult.Risk = "Secondary High";
                analysisResult.Guides.Add("Use suggested motivational interviewing techniques");
                analysisResult.Guides.Add("Additional sexual preventions - MyPLAN enrollment");
            } 
            else if (a.MeVaDo("SRAM29") == 2)
            {
                analysisResult.Risk = "Secondary Moderate";
                analysisResult.Guides.Add("Use suggested motivational interviewing techniques");
                analysisResult.Guides.Add("Additional sexual preventions - MyPLAN enrollment");
            }
            else return null;
            
            // Each block below adds one reason when its trigger question is Yes or Maybe (1 or 2,
            // or for SRAM37 No or Maybe). A block adds " (lacks skills)" when its two follow-up
            // answers sum to more than 3. On the reversed optionsList, Yes plus Maybe gives 3 and
            // is not flagged, while Maybe plus Maybe, or Yes plus No, gives 4 and is flagged.
            if (a.MeVaDo("SRAM30") == 1 || a.MeVaDo("SRAM30") == 2)
            {
                var subAnalysis = "Desires New Sexual Boundaries";
                if (a.MeVaDo("SRAM31") + a.MeVaDo("SRAM32") > 3)
                {
                    subAnalysis += " (lacks skills)";
                }
                // The appended ", " is removed again by the trims in the next statement, so the
                // stored reason has no trailing comma.
                subAnalysis += ", ";
                
                analysisResult.Reasons.Add(subAnalysis.Trim().Trim(',').Trim());
            }
            
            if (a.MeVaDo("SRAM34") == 1 || a.MeVaDo("SRAM34") == 2)
            {
                var subAnalysis = "Focus on Others Satisfaction";
                // Follow-ups SRAM35 and SRAM36 use optionsList, so the same sum-above-3 rule
                // applies.
                if (a.MeVaDo("SRAM35") + a.MeVaDo("SRAM36") > 3)
                {
                    subAnalysis += " (lacks skills)";
                }
                subAnalysis += ", ";

                analysisResult.Reasons.Add(subAnalysis.Trim().Trim(',').Trim());
            }

            if (a.MeVaDo("SRAM37") == 1 || a.MeVaDo("SRAM37") == 2)
            {
                var subAnalysis = "Lack of Physical Satisfaction";
                // SRAM38 and SRAM39 use optionsList even though their trigger SRAM37 uses the
                // opposite scale.
                if (a.MeVaDo("SRAM38") + a.MeVaDo("SRAM39") > 3)
                {
                    subAnalysis += " (lacks skills)";
                }
                subAnalysis += ", ";
                analysisResult.Reasons.Add(subAnalysis.Trim().Trim(',').Trim());
            }
            
            return analysisResult;
        }
    }
}
