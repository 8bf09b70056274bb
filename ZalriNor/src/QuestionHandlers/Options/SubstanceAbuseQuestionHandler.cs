/*
 * Builds the substance-use questionnaire, switches follow-up questions on and off as answers
 * change, and turns a saved assessment into template substitutions plus a risk rating. The
 * constructor adds the questions in display order and reuses one answer scale object for many
 * questions of the same kind. QuestionAnswered enables a substance's frequency and change
 * questions only while that substance is ticked. GetSubs writes the per-question keys, the
 * per-substance follow-up text and the hide flags, then calls SetRisk. Both SetRisk and
 * GetRiskLevel try GetHighRisk first and fall back to GetModerateRisk.
 */
namespace ZalriNor.QuestionHandlers.Options
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using ZalriNor.Constants;
    using ZalriNor.Extensions;
    using ZalriNor.Models.Question;
    using ZalriNor.Models.Realm;
    using ZalriNor.Surveys;
    using Newtonsoft.Json.Linq;
    using Xamarin.Forms.Internals;

    public class SubstanceAbuseQuestionHandler : AbstractPelvomexQuestionHandler
    {
        private static readonly List<string> ExtensionQuestions = new List<string> { "SUBSDU1", "SUBSDU2", "SUBSDU3", "SUBSDU4", "SUBSDU5", "SUBSDU6", "SUBSDU7", "SUBSDU8" };
        /// <summary>
        /// Kept as a field because GetSubs walks its items to emit the follow-up text for each
        /// substance.
        /// </summary>
        private readonly MultipleChoiceList _drugsUsedMulti;
        /// <summary>
        /// Works out to 8 (9 items minus the trailing opt-out). The risk loops use it as the upper
        /// bound for SUBSDU1..SUBSDU8.
        /// </summary>
        private readonly int _substanceCount;

        public SubstanceAbuseQuestionHandler()
        {
            // Scale shared by the reason, change and consequence questions. The value falls as
            // agreement rises: "Yes" = 1, "Sometimes" = 2, "No" = 3. The risk checks depend on
            // exactly these numbers.
            var reasonOne = new AnswerValueList(QuestionType.LIST_HORIZONTAL)
                .Add("No", 3)
                .Add("Sometimes", 2)
                .Add("Yes", 1);
            // LastItemRemovesAll is set, and the last item added is the opt-out "SUBSDU9". The
            // item order therefore matters, and it also drives _substanceCount.
            this._drugsUsedMulti = new MultipleChoiceList(new MultipleChoiceListOptions() { LastItemRemovesAll = true })
                .Add(new PelvomexQuestion("SUBSDU1", "Alcohol"))
                .Add(new PelvomexQuestion("SUBSDU2", "Tobacco including cigarettes, chew, e-vapors and Hookahs"))
                .Add(new PelvomexQuestion("SUBSDU3", "Marijuana including edibles and smoking"))
                .Add(new PelvomexQuestion("SUBSDU4", "Club Drugs including GHB, Rohypnol, ketamine, Ecstasy or Meth"))
                .Add(new PelvomexQuestion("SUBSDU5", "Cocaine"))
                .Add(new PelvomexQuestion("SUBSDU6", "Hallucinogens include DMT, LSD and mescaline"))
                .Add(new PelvomexQuestion("SUBSDU7", "Inhalants including sprays & gases"))
                .Add(new PelvomexQuestion("SUBSDU8", QUESTION_NAME_OTHER_EN))
                .Add(new PelvomexQuestion("SUBSDU9", "I don't use substances"));
            this._substanceCount = this._drugsUsedMulti.Items.Count - 1;
            // Frequency scale for every X1 question: Daily = 3, two weeks = 2, month = 1, year =
            // 0. A year-old use (0) never triggers any risk rule.
            var timeSpan = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add("Daily", 3)
                .Add("In the past 2 weeks", 2)
                .Add("In the past month", 1)
                .Add("In the last year", 0);
            // Alcohol-only follow-ups. GetSubs reports SUBSAL1 and SUBSAL2 as "Yes" when their
            // stored value is 1, and "No" otherwise.
            var reasonTwo = new MultipleChoiceList()
                .Add(new PelvomexQuestion("SUBSAL1", "Binge drinking (have more than 5 drinks in a row)"))
                .Add(new PelvomexQuestion("SUBSAL2", "Been intoxicated (been drunk)"));
            this.AddQuestion(new PelvomexQuestion("SUBS1", "Feel Care Free", "Have you ever used drugs/alcohol/marijuana to feel care free?", reasonOne));
            this.AddQuestion(new PelvomexQuestion("SUBS2", "Hide Any Feelings", "Have you ever used drugs/alcohol/marijuana to hide any feelings?", reasonOne));
            this.AddQuestion(new PelvomexQuestion("SUBS3", "Relieve Stress", "Have you ever used drugs/alcohol/marijuana to relieve stress?", reasonOne));
            this.AddQuestion(new PelvomexQuestion("SUBS4", "To Fit In", "Have you ever used drugs/alcohol/marijuana to fit in with friends?", reasonOne));
            this.AddQuestion(new PelvomexQuestion("SUBSO", "Other Reasons", "Please list any other reasons you use drugs/alcohol or marijuana.", QuestionType.TEXT));

            // Each option's id "SUBSDUn" is the prefix of its follow-ups "SUBSDUnX1" and
            // "SUBSDUnX2". QuestionAnswered and GetSubs build those ids by appending the suffix.
            this.AddQuestion(new PelvomexQuestion("SUBS5", "Substances Used", "Please select the following substances you’ve used.", this._drugsUsedMulti).SetHint(HINT_SELECT_ALL_EN));
            this.AddQuestion(new PelvomexQuestion("SUBSDU1X1", "Frequency Of Alcohol Usage", "How frequently do you use alcohol?", timeSpan));
            this.AddQuestion(new PelvomexQuestion("SUBSDU1X2", "I Use Alcohol More Now", "I use alcohol more now than I used to.", reasonOne));
            this.AddQuestion(new PelvomexQuestion("SUBSDU2X1", "Frequency Of Tobacco Usage", "How frequently do you use tobacco?", timeSpan));
            this.AddQuestion(new PelvomexQuestion("SUBSDU2X2", "I Use Tobacco More Now", "I use tobacco more now than I used to.", reasonOne));
            this.AddQuestion(new PelvomexQuestion("SUBSDU3X1", "Frequency Of Marijuana Usage", "How frequently do you use marijuana?", timeSpan));
            this.AddQuestion(new PelvomexQuestion("SUBSDU3X2", "I Use Marijuana More Now", "I use marijuana more now than I used to.", reasonOne));
            this.AddQuestion(new PelvomexQuestion("SUBSDU4X1", "Frequency Of Club Drugs Usage", "How frequently do you use club drugs?", timeSpan));
            this.AddQuestion(new PelvomexQuestion("SUBSDU4X2", "I Use Club Drugs More Now", "I use club drugs more now than I used to.", reasonOne));
            this.AddQuestion(new PelvomexQuestion("SUBSDU5X1", "Frequency Of Cocaine Usage", "How frequently do you use cocaine?", timeSpan));
            this.AddQuestion(new PelvomexQuestion("SUBSDU5X2", "I Use Cocaine More Now", "I use cocaine more now than I used to.", reasonOne));
            this.AddQuestion(new PelvomexQuestion("SUBSDU6X1", "Frequency Of Hallucinogen Usage", "How frequently do you use hallucinogens?", timeSpan));
            this.AddQuestion(new PelvomexQuestion("SUBSDU6X2", "I Use Hallucinogens More Now", "I use hallucinogens more now than I used to.", reasonOne));
            this.AddQuestion(new PelvomexQuestion("SUBSDU7X1", "Frequency Of Inhalant Usage", "How frequently do you use inhalants?", timeSpan));
            this.AddQuestion(new PelvomexQuestion("SUBSDU7X2", "I Use Inhalants More Now", "I use inhalants more now than I used to.", reasonOne));
            // The free-text follow-up appears only for the "Other" option SUBSDU8;
            // QuestionAnswered toggles it together with SUBSDU8X1/X2.
            this.AddQuestion(new PelvomexQuestion("SUBSDU8TEXT", "Other Substances", "Please enter other substances you take.", QuestionType.TEXT));
            this.AddQuestion(new PelvomexQuestion("SUBSDU8X1", "Frequency of Other Substance Use", "How frequently do you use these other substances?", timeSpan));
            this.AddQuestion(new PelvomexQuestion("SUBSDU8X2", "I Use Other Substances More Now", "I use other substances more now than I used to.", reasonOne));
            // Shown only when alcohol (SUBSDU1) is ticked; see the last line of QuestionAnswered.
            this.AddQuestion(new PelvomexQuestion("SUBS6", "Alcohol Use", "I’ve experienced the following.", reasonTwo).SetHint(HINT_SELECT_ALL_EN));
            this.AddQuestion(new PelvomexQuestion("SUBS7", "Long-Term Effects", "I understand the long-term effects of substance use on my body and brain.", reasonOne));
            this.AddQuestion(new PelvomexQuestion("SUBS8", "Regret Decisions", "I regret decisions I’ve made while using drugs/alcohol/marijuana.", reasonOne));
            this.AddQuestion(new PelvomexQuestion("SUBS9", "Periods Of Not Remembering", "I have had periods of not remembering due to substance use.", reasonOne));
            this.AddQuestion(new PelvomexQuestion("SUBS10", "Been In Trouble", "Have you ever been in trouble with law, traffic, family & school due to substance use?", reasonOne));
        }

        /// <summary>
        /// Runs again after each answer. Every follow-up is explicitly set on or off, so unticking
        /// a substance hides its questions again.
        /// </summary>
        public override void QuestionAnswered(Action<string, bool> enableQuestion, PelvomexSurvey survey, PelvomexForm form)
        {
            foreach (var id in ExtensionQuestions)
            {
                // An option counts as ticked only when its value is 1. The -1 default means an
                // unanswered option falls into the disable branch.
                if (form.Assessment.MeVaInt(id, -1) == 1)
                {
                    enableQuestion(id + "X1", true);
                    enableQuestion(id + "X2", true);
                    if (id.Equals("SUBSDU8"))
                    {
                        enableQuestion("SUBSDU8TEXT", true);
                    }
                }
                else
                {
                    enableQuestion(id + "X1", false);
                    enableQuestion(id + "X2", false);
                    if (id.Equals("SUBSDU8"))
                    {
                        enableQuestion("SUBSDU8TEXT", false);
                    }
                }
            }

            enableQuestion("SUBS6", form.Assessment.MeVaInt("SUBSDU1", -1) == 1);
        }

        /// <summary>
        /// Produces the substitution object for the report template. Plain questions become marker
        /// keys, selected substances get their follow-up text, and unselected ones get empty
        /// strings or hidden classes.
        /// </summary>
        public override JObject GetSubs(Assessment assessment)
        {
            var subs = new JObject();
            // The SUBSDU prefix excludes the options, the X1/X2 follow-ups and SUBSDU8TEXT, which
            // the loops below handle instead.
            this.Questions.Where(x => !x.Id.StartsWith("SUBSDU", StringComparison.Ordinal) && !x.Id.StartsWith("SUBSAL1", StringComparison.Ordinal)).ForEach(q =>
            {
                // The key carries the stored value, so the template can mark the chosen cell. For
                // example, SUBS7 answered "Sometimes" (2) sets "_SUBS7_2_".
                subs.Upsert($"_{q.Id}_{assessment.MeVaDo(q.Id, -1)}_", SELECTED_COLUMN);
            });

            // Ordering by id gives SUBSDU1..SUBSDU8. Single digits keep the string order equal to
            // the numeric order.
            var drugItems = this._drugsUsedMulti.Items.Where(x => !x.q.Id.Equals("SUBSDU9")).OrderBy(x => x.q.Id).ToList();
            foreach (var i in drugItems)
            {
                if (assessment.MeVaDo(i.q.Id, -1) == 1)
                {
                    // First() throws when no question has the id. Every substance kept here must
                    // therefore have matching X1 and X2 questions added in the constructor.
                    subs.Upsert("_" + i.q.Id + "X1_", this.Questions.First(x => x.Id.Equals(i.q.Id + "X1")).GetAnswerTextByAnswerValueForSubs(LANG.EN, assessment.MeVaDo(i.q.Id + "X1", -1), "N/A"));
                    subs.Upsert("_" + i.q.Id + "X2_", this.Questions.First(x => x.Id.Equals(i.q.Id + "X2")).GetAnswerTextByAnswerValueForSubs(LANG.EN, assessment.MeVaDo(i.q.Id + "X2", -1), "N/A"));
                }
                else
                {
                    // Empty values still overwrite the placeholders, so the template shows blanks
                    // instead of raw keys for unused substances.
                    subs.Upsert("_" + i.q.Id + "X1_", string.Empty);
                    subs.Upsert("_" + i.q.Id + "X2_", string.Empty);
                }
            }

            // Without alcohol, the alcohol block is hidden via CLASS_HIDDEN instead of filled with
            // "No" answers.
            if (assessment.MeVaDo("SUBSDU1", -1) == 1)
            {
                subs.Upsert("_SUBSAL1_", assessment.MeVaDo("SUBSAL1", -1) == 1 ? "Yes" : "No");
                subs.Upsert("_SUBSAL2_", assessment.MeVaDo("SUBSAL2", -1) == 1 ? "Yes" : "No");
            }
            else
            {
                subs.Upsert("_HIDE_ALC_", CLASS_HIDDEN);
            }

            // The "Other" text is filled only when SUBSDU8 is ticked; otherwise that whole row is
            // hidden.
            if (assessment.MeVaDo("SUBSDU8", -1) == 1)
            {
                subs.Upsert("_SUBSDU8TEXT_", assessment.MeVa("SUBSDU8TEXT", string.Empty));
            }
            else
            {
                subs.Upsert("_HIDE_SUBSDU8_", CLASS_HIDDEN);
            }

            this.SetRisk(subs, assessment);

            return subs;
        }

        /// <summary>
        /// Returns 2 when any high-risk reason exists, 1 when only moderate reasons exist, and 0
        /// otherwise.
        /// </summary>
        public override int GetRiskLevel(Assessment assessment)
        {
            if (this.GetHighRisk(assessment).Reasons.Count > 0)
            {
                return 2;
            }

            if (this.GetModerateRisk(assessment).Reasons.Count > 0)
            {
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// Scales the 0..2 level into 0, 0.5 or 1.0.
        /// </summary>
        public override double GetPercentRiskLevel(Assessment assessment)
        {
            return this.GetRiskLevel(assessment) / 2d;
        }

        /// <summary>
        /// When neither level finds a reason, it returns without adding any risk keys. The template
        /// then receives no substance risk keys at all.
        /// </summary>
        private void SetRisk(JObject subs, Assessment assessment)
        {
            var riskResults = this.GetHighRisk(assessment);
            if (riskResults.Reasons.Count == 0)
            {
                riskResults = this.GetModerateRisk(assessment);
                if (riskResults.Reasons.Count == 0)
                {
                    return;
                }
            }

            // Aggregate has no seed, so it needs a non-empty sequence. The check above guarantees
            // Reasons is non-empty. Distinct collapses the repeats that GetHighRisk can add for
            // substances 4 to 7.
            subs.Upsert("_SUBSTANCEREASONS_", riskResults.Reasons.Distinct().Aggregate((i, j) => i + "<br>" + j));
            // Guides always holds the one line added when the result was created, so this
            // Aggregate also has input.
            subs.Upsert("_SUBSTANCEGUIDANCE_", riskResults.Guides.Distinct().Aggregate((i, j) => i + "<br>" + j));
            subs.Upsert("_SUBSTANCERISKLEVEL_", riskResults.Risk);
        }

        /// <summary>
        /// Only consulted once GetHighRisk has found no reason. Its reasons therefore describe
        /// milder answers, such as "Sometimes" (2) on a change question.
        /// </summary>
        private OptionsRiskAnalysisResult GetModerateRisk(Assessment a)
        {
            var results = new OptionsRiskAnalysisResult() { Risk = "Moderate Risk" };
            results.Guides.Add("Enrollment in prevention/education program and support");

            // 1 or 2 means "Yes" or "Sometimes" on the shared scale.
            if (a.MeVaDo("SUBS8", -1) == 1 || a.MeVaDo("SUBS8", -1) == 2)
            {
                results.Reasons.Add("Regret Decisions");
            }

            if (a.MeVaDo("SUBS9", -1) == 1 || a.MeVaDo("SUBS9", -1) == 2)
            {
                results.Reasons.Add("Periods Of Not Remembering");
            }

            // Tobacco within a month (1) or two weeks (2) is moderate for any age. Daily tobacco
            // (3) is caught earlier by GetHighRisk.
            if (a.MeVaDo("SUBSDU2X1", -1) == 1)
            {
                results.Reasons.Add("Used tobacco in the last month");
            }
            else if (a.MeVaDo("SUBSDU2X1", -1) == 2)
            {
                results.Reasons.Add("Used tobacco in the last 2 weeks");
            }

            for (int i = 1; i <= this._substanceCount; i++)
            {
                if (a.MeVaDo($"SUBSDU{i}X2", -1) == 2)
                {
                    results.Reasons.Add($"More use of {this.GetAnswerTextForSubsOfMulti(a.Me($"SUBSDU{i}"), "N/A", LANG.EN)} than used to");
                }
            }

            return results;
        }

        /// <summary>
        /// Collects every high-risk reason. Some rules depend on age and some apply at any age.
        /// </summary>
        private OptionsRiskAnalysisResult GetHighRisk(Assessment a)
        {
            var results = new OptionsRiskAnalysisResult() { Risk = "High Risk" };
            results.Guides.Add("Referral to substance abuse specialist/program");
            // A missing age defaults to 99, so the under-21 and 17-or-under rules stay off unless
            // an age was recorded.
            var age = a.MeVaDo("OPTIONSD1", 99);

            // Because of the else-if, a daily user of a substance gets only the daily reason, even
            // if they also answered "Yes" (1) on its change question.
            for (int i = 1; i <= this._substanceCount; i++)
            {
                if (a.MeVaDo($"SUBSDU{i}X1", -1) == 3)
                {
                    results.Reasons.Add($"Daily usage of {this.GetAnswerTextForSubsOfMulti(a.Me($"SUBSDU{i}"), "N/A", LANG.EN)}");
                }
                else if (a.MeVaDo($"SUBSDU{i}X2", -1) == 1)
                {
                    results.Reasons.Add($"More usage of {this.GetAnswerTextForSubsOfMulti(a.Me($"SUBSDU{i}"), "N/A", LANG.EN)} than used to");
                }
            }

            // Under 21, recent use of any substance but tobacco is high risk. For example, at age
            // 19, marijuana in the past month (SUBSDU3X1 = 1) adds "Used ... in the last month".
            // At age 25 the same answer adds nothing here.
            if (age < 21)
            {
                for (int i = 1; i <= this._substanceCount; i++)
                {
                    // Index 2 is tobacco. For it, the block below applies a stricter age limit of
                    // 17 or under.
                    if (i == 2)
                    {
                        continue;
                    }

                    var timeSpan = a.MeVaDo($"SUBSDU{i}X1", -1);
                    if (timeSpan == 2)
                    {
                        results.Reasons.Add($"Used {this.GetAnswerTextForSubsOfMulti(a.Me($"SUBSDU{i}"), "N/A", LANG.EN)} in the past two weeks");
                    }
                    else if (timeSpan == 1)
                    {
                        results.Reasons.Add($"Used {this.GetAnswerTextForSubsOfMulti(a.Me($"SUBSDU{i}"), "N/A", LANG.EN)} in the last month");
                    }
                }
            }

            if (age <= 17)
            {
                if (a.MeVaDo("SUBSDU2X1", -1) == 2)
                {
                    results.Reasons.Add("Used tobacco in the last 2 weeks");
                }
                else if (a.MeVaDo("SUBSDU2X1", -1) == 1)
                {
                    results.Reasons.Add("Used tobacco in the last month");
                }
            }

            // Substances 4 to 7 (club drugs, cocaine, hallucinogens, inhalants) are high risk at
            // any age when used within the month. For under-21s this repeats the reasons above,
            // and SetRisk removes the duplicates.
            for (int i = 4; i <= 7; i++)
            {
                var timeSpan = a.MeVaDo($"SUBSDU{i}X1", -1);
                if (timeSpan == 2)
                {
                    results.Reasons.Add($"Used {this.GetAnswerTextForSubsOfMulti(a.Me($"SUBSDU{i}"), "N/A", LANG.EN)} in the past two weeks");
                }
                else if (timeSpan == 1)
                {
                    results.Reasons.Add($"Used {this.GetAnswerTextForSubsOfMulti(a.Me($"SUBSDU{i}"), "N/A", LANG.EN)} in the last month");
                }
            }

            // Counts both "Yes" (1) and "Sometimes" (2).
            if (a.MeVaDo("SUBS10", -1) == 1 || a.MeVaDo("SUBS10", -1) == 2)
            {
                results.Reasons.Add("Been in trouble with law, traffic, family & school due to substance use");
            }

            return results;
        }
    }
}
