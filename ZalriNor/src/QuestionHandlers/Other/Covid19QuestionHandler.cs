/*
 * Defines a COVID-19 intake questionnaire and how its answers turn into output values. The
 * constructor registers each question by string id, some with coded answer lists or
 * multiple-choice item groups. QuestionAnswered rereads the current assessment and switches
 * follow-up questions on or off by comparing stored numeric answers with those codes. IsValidInput
 * requires text for a fixed set of ids. GetSubs builds a JObject of placeholder values, including
 * a risk summary from Covid19RiskLevel and combined multiple-choice lists, and FinalizeAssessment
 * passes measurements and those placeholders to the assessment's SA inside a Realm write.
 */
using System;

using ZalriNor.Constants;
using ZalriNor.Data;
using ZalriNor.Extensions;
using ZalriNor.Models.Question;
using ZalriNor.Models.Realm;
using ZalriNor.RiskLevelTools;
using ZalriNor.Surveys;
using Newtonsoft.Json.Linq;
using Xamarin.Forms.Internals;

namespace ZalriNor.QuestionHandlers.Other
{
    public class Covid19QuestionHandler : AbstractPelvomexQuestionHandler
    {
        public Covid19QuestionHandler() : base()
        {
            // The numeric codes are what the rest of the class compares against: code 2 ("Other")
            // opens COVID1901OTHER in QuestionAnswered and replaces the _COVID1901_ value in
            // GetSubs, so renumbering these items breaks both checks.
            var ATT_GEN = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(LANG.EN, "Male"))
                .Add(new ValuePair(1).AddText(LANG.EN, "Female"))
                .Add(new ValuePair(2).AddText(LANG.EN, QUESTION_NAME_OTHER_EN))
                .Add(new ValuePair(3).AddText(LANG.EN, "Decline to Answer"));
            AddQuestion(new PelvomexQuestion("COVID1901", ATT_GEN).AddTitle(LANG.EN, "Gender").AddText(LANG.EN, "What is your gender?"));
            AddQuestion(new PelvomexQuestion("COVID1901OTHER", QuestionType.TEXT).AddTitle(LANG.EN, "Gender (Other)").AddText(LANG.EN, "Please describe your gender").AddHint(LANG.EN, HINT_LEAVE_BLANK_EN));

            // Code 4 is the "Other" entry here; QuestionAnswered and GetSubs both test COVID1902
            // against 4, so an item inserted before it must come with updated checks.
            var ATT_ETH = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(LANG.EN, "Hispanic"))
                .Add(new ValuePair(1).AddText(LANG.EN, "African American"))
                .Add(new ValuePair(2).AddText(LANG.EN, "Asian"))
                .Add(new ValuePair(3).AddText(LANG.EN, "Caucasian"))
                .Add(new ValuePair(4).AddText(LANG.EN, QUESTION_NAME_OTHER_EN))
                .Add(new ValuePair(5).AddText(LANG.EN, "Decline to Answer"));
            AddQuestion(new PelvomexQuestion("COVID1902", ATT_ETH).AddTitle(LANG.EN, "Ethnicity").AddText(LANG.EN, "What is your ethnicity?"));
            AddQuestion(new PelvomexQuestion("COVID1902OTHER", QuestionType.TEXT).AddTitle(LANG.EN, "Ethnicity (Other)").AddText(LANG.EN, "Please describe your ethnicity").AddHint(LANG.EN, HINT_LEAVE_BLANK_EN));
            AddQuestion(new PelvomexQuestion("COVID1903", QuestionType.DATE).AddTitle(LANG.EN, "Birthdate").AddText(LANG.EN, "What is your birthdate?"));
            AddQuestion(new PelvomexQuestion("COVID1904", QuestionType.ZIP).AddTitle(LANG.EN, "ZIP Code").AddText(LANG.EN, "Please enter your ZIP Code"));
            // QuestionAnswered opens the symptom list (COVID1906) only when this answer reads 1.
            AddQuestion(new PelvomexQuestion("COVID1905", YesNo).AddTitle(LANG.EN, "Symptoms").AddText(LANG.EN, "Have you experienced any symptoms?"));

            // Symptom list
            var ATT03 = new MultipleChoiceList(new MultipleChoiceListOptions()
            {
                ShouldSelectAtLeast = 1
            })
                     .Add(new PelvomexQuestion("COVID19SYMPTOM01").AddText(LANG.EN, "Fever >100.4°F (38°C)"))            // COVID19SYMPTOM01
                     .Add(new PelvomexQuestion("COVID19SYMPTOM02").AddText(LANG.EN, "Subjective Fever (Feverish)"))     // COVID19SYMPTOM02
                     .Add(new PelvomexQuestion("COVID19SYMPTOM03").AddText(LANG.EN, "Chills"))                          // COVID19SYMPTOM03
                     .Add(new PelvomexQuestion("COVID19SYMPTOM04").AddText(LANG.EN, "Muscle Aches (Myalgia)"))         // COVID19SYMPTOM04
                     .Add(new PelvomexQuestion("COVID19SYMPTOM05").AddText(LANG.EN, "Runny Nose (Rhinorrhea)"))        // COVID19SYMPTOM05
                     .Add(new PelvomexQuestion("COVID19SYMPTOM06").AddText(LANG.EN, "Sore Throat"))                    // COVID19SYMPTOM06
                     .Add(new PelvomexQuestion("COVID19SYMPTOM07").AddText(LANG.EN, "Cough (New or Worsening)"))       // COVID19SYMPTOM07
                     .Add(new PelvomexQuestion("COVID19SYMPTOM08").AddText(LANG.EN, "Shortness of Breath"))            // COVID19SYMPTOM08
                     .Add(new PelvomexQuestion("COVID19SYMPTOM17").AddText(LANG.EN, "Trouble Breathing"))              // COVID19SYMPTOM17
                     .Add(new PelvomexQuestion("COVID19SYMPTOM09").AddText(LANG.EN, "Nausea or Vomiting"))             // COVID19SYMPTOM09
                     .Add(new PelvomexQuestion("COVID19SYMPTOM10").AddText(LANG.EN, "Headache"))                       // COVID19SYMPTOM10
                     .Add(new PelvomexQuestion("COVID19SYMPTOM11").AddText(LANG.EN, "Abdominal Pain"))                 // COVID19SYMPTOM11
                     .Add(new PelvomexQuestion("COVID19SYMPTOM12").AddText(LANG.EN, "Diarrhea"))                       // COVID19SYMPTOM12
                     .Add(new PelvomexQuestion("COVID19SYMPTOM13").AddText(LANG.EN, "Persistent Chest Pain/Pressure")) // COVID19SYMPTOM13
                     .Add(new PelvomexQuestion("COVID19SYMPTOM14").AddText(LANG.EN, "Inability to Arouse"))            // COVID19SYMPTOM14
                     .Add(new PelvomexQuestion("COVID19SYMPTOM15").AddText(LANG.EN, "New Confusion"))                  // COVID19SYMPTOM15
                     .Add(new PelvomexQuestion("COVID19SYMPTOM16").AddText(LANG.EN, "Bluish Lips or Face"))            // COVID19SYMPTOM16
                     .Add(new PelvomexQuestion("COVID19SYMPTOMOTHER").AddText(LANG.EN, QUESTION_NAME_OTHER_EN));       // COVID19SYMPTOMOTHER
            // The symptom items share the COVID19SYMPTOM prefix, which GetSubs hands to
            // GetAggregatedMulti to build _COVID1906_. COVID19SYMPTOM17 sits between 08 and 09, so
            // the on-screen order does not follow the numbering. The item COVID19SYMPTOMOTHER,
            // read as 1, opens COVID1906OTHER.
            AddQuestion(new PelvomexQuestion("COVID1906", ATT03).AddTitle(LANG.EN, "Symptoms")
                .AddText(LANG.EN, "Which symptoms are you experiencing?")
                .AddHint(LANG.EN, HINT_SELECT_ALL_SCROLL_EN));
            AddQuestion(new PelvomexQuestion("COVID1906OTHER", QuestionType.TEXT).AddTitle(LANG.EN, "Symptoms (Other)").AddText(LANG.EN, "Please list other symptoms you have"));
            // The stored value of this answer becomes part of a placeholder name in GetSubs; a
            // value of 1 marks the key _RISKCATEGORY1_.
            AddQuestion(new PelvomexQuestion("COVID1918", YesNo).AddTitle(LANG.EN, "Exposure").AddText(LANG.EN, "Have you had any known exposure to a person that is infected with COVID-19 or shows COVID-19 symptoms?").AddHint(LANG.EN, "For example: A household member, intimate partner, individual within close contact (<6ft for a prolonged period of time) or provided care without using infection control precautions."));
            AddQuestion(new PelvomexQuestion("COVID1909", YesNo).AddTitle(LANG.EN, "Physician").AddText(LANG.EN, "Have you been to see a physician?"));

            AddQuestion(new PelvomexQuestion("COVID1910", YesNo).AddTitle(LANG.EN, "Tested for COVID-19").AddText(LANG.EN, "Were you tested for COVID-19 (coronavirus)?"));
            var ATT_RESULT = new AnswerValueList(QuestionType.LIST_HORIZONTAL)
                .Add(new ValuePair(0).AddText(LANG.EN, "Negative"))
                .Add(new ValuePair(1).AddText(LANG.EN, "Positive"));
            // Shown only when COVID1910 reads 1; GetSubs then prints the chosen result's text
            // after "Yes: ".
            AddQuestion(new PelvomexQuestion("COVID1910RESULT", ATT_RESULT).AddTitle(LANG.EN, "Result for COVID-19").AddText(LANG.EN, "What was the result for the COVID-19 (coronavirus) test?"));

            AddQuestion(new PelvomexQuestion("COVID1911", YesNo).AddTitle(LANG.EN, "Flu Shot").AddText(LANG.EN, "Have you had the flu shot for this season?"));
            AddQuestion(new PelvomexQuestion("COVID1912", YesNo).AddTitle(LANG.EN, "Smoking status").AddText(LANG.EN, "Are you a current smoker?"));

            // med cond list
            var ATT09 = new MultipleChoiceList(new MultipleChoiceListOptions()
            {
                DefaultToLastOne = true,
                ShouldSelectAtLeast = 1,
                LastItemRemovesAll = true
            })
                     .Add(new PelvomexQuestion("COVID19MEDCOND1").AddText(LANG.EN, "Chronic Lung Disease"))     // COVID19MEDCOND1
                     .Add(new PelvomexQuestion("COVID19MEDCOND2").AddText(LANG.EN, "Diabetes Mellitus"))       // COVID19MEDCOND2
                     .Add(new PelvomexQuestion("COVID19MEDCOND3").AddText(LANG.EN, "Cardiovascular Disease"))  // COVID19MEDCOND3
                     .Add(new PelvomexQuestion("COVID19MEDCOND4").AddText(LANG.EN, "Chronic Renal Disease"))   // COVID19MEDCOND4
                     .Add(new PelvomexQuestion("COVID19MEDCOND5").AddText(LANG.EN, "Chronic Liver Disease"))   // COVID19MEDCOND5
                     .Add(new PelvomexQuestion("COVID19MEDCOND6").AddText(LANG.EN, "Immunocompromised Condition")) // COVID19MEDCOND6
                     .Add(new PelvomexQuestion("COVID19MEDCONDOTHER").AddText(LANG.EN, QUESTION_NAME_OTHER_EN)) // COVID19MEDCONDOTHER
                     .Add(new PelvomexQuestion("COVID19MEDCONDNONE").AddText(LANG.EN, "None"));                // COVID19MEDCONDNONE
            // DefaultToLastOne and LastItemRemovesAll refer to the last item, which is "None"
            // here, so a new condition must be added before it. Checking COVID19MEDCONDOTHER opens
            // COVID1913OTHER.
            AddQuestion(new PelvomexQuestion("COVID1913", ATT09).AddTitle(LANG.EN, "Medical Conditions")
                .AddText(LANG.EN, "Do you have any of these pre-existing medical conditions?")
                .AddHint(LANG.EN, HINT_SELECT_ALL_EN));
            AddQuestion(new PelvomexQuestion("COVID1913OTHER", QuestionType.TEXT).AddTitle(LANG.EN, "Other Chronic Disease").AddText(LANG.EN, "Describe other chronic disease you have"));

            // Read as a number in QuestionAnswered; any count above 0 opens the ages question
            // COVID1915, while 0 keeps it closed. IsValidInput also refuses an empty answer.
            AddQuestion(new PelvomexQuestion("COVID1914", QuestionType.INT).AddTitle(LANG.EN, "Household").AddText(LANG.EN, "How many people live in your household (not including yourself)?"));
            AddQuestion(new PelvomexQuestion("COVID1915", QuestionType.TEXT).AddTitle(LANG.EN, "Household").AddText(LANG.EN, "What are their ages?"));

            // can stay at home
            AddQuestion(new PelvomexQuestion("COVID1916", YesNo).AddTitle(LANG.EN, "Able to stay at home").AddText(LANG.EN, "Are you able to stay home?"));
            // Opened only when COVID1916 reads 0, and IsValidInput refuses an empty answer.
            // GetSubs adds this text after "No: " in _COVID1916_.
            AddQuestion(new PelvomexQuestion("COVID1917", QuestionType.TEXT).AddTitle(LANG.EN, "Reason not able to stay at home").AddText(LANG.EN, "Please list why you are unable to stay home."));
        }

        /// <summary>
        /// Every rule is evaluated again on each call from the form's assessment, so a question
        /// closes again as soon as its condition stops holding. EnableQuestion receives the
        /// question id and whether it should be enabled.
        /// </summary>
        public override void QuestionAnswered(Action<string, bool> EnableQuestion, PelvomexSurvey survey, PelvomexForm form)
        {
            Assessment assessment = form.Assessment;

            EnableQuestion("COVID1901OTHER", assessment.MeVaDo("COVID1901") == 2);
            EnableQuestion("COVID1902OTHER", assessment.MeVaDo("COVID1902") == 4);

            // symptoms
            EnableQuestion("COVID1906", assessment.MeVaDo("COVID1905") == 1);
            // Both answers are required. With COVID1905 at 1 and the "Other" symptom ticked, the
            // text question opens. If COVID1905 later changes to 0, it closes even though the
            // stale tick is still stored.
            EnableQuestion("COVID1906OTHER", assessment.MeVaDo("COVID1905") == 1 && assessment.MeVaDo("COVID19SYMPTOMOTHER") == 1);

            // covid-19 test
            EnableQuestion("COVID1910RESULT", assessment.MeVaDo("COVID1910") == 1);

            EnableQuestion("COVID1913OTHER", assessment.MeVaDo("COVID19MEDCONDOTHER") == 1);

            EnableQuestion("COVID1915", (assessment.MeVaDo("COVID1914") > 0));

            EnableQuestion("COVID1917", assessment.MeVaDo("COVID1916") == 0);
        }

        /// <summary>
        /// Returns an error message, or an empty string when the answer is accepted; ids not in the
        /// list below are accepted whatever their answer.
        /// </summary>
        public override string IsValidInput(Assessment assessment, string id, string answer)
        {
            if (id.Equals("COVID1906OTHER") || id.Equals("COVID1908OTHER") || id.Equals("COVID1913OTHER") || id.Equals("COVID1904") || id.Equals("COVID1914") || id.Equals("COVID1917"))
            {
                if (answer.IsNullOrEmpty())
                {
                    return "Please enter required information";
                }
            }
            return "";
        }

        /// <summary>
        /// All writes happen inside one RealmWrite callback. Measurements are passed to SA first,
        /// then every placeholder from GetSubs, so for a shared name the placeholder is the later
        /// call.
        /// </summary>
        public override void FinalizeAssessment(Assessment assessment)
        {
            Utils.App.RealmWrite(() =>
            {
                assessment.Measurements.ForEach(m =>
                {
                    assessment.SA(m.Name, m.Value);
                });
                foreach (var kv in GetSubs(assessment))
                {
                    // Concatenating with an empty string turns the JToken value into a string
                    // before it is passed on.
                    assessment.SA(kv.Key, kv.Value + "");
                }
            });
        }

        /// <summary>
        /// Starts from the base handler's placeholders, and each Upsert below replaces or adds one
        /// key; the later steps depend on that base object already holding the plain answers.
        /// </summary>
        public override JObject GetSubs(Assessment assessment)
        {
            var subs = base.GetSubs(assessment);

            // The risk object is built from this assessment and this handler; its color, text,
            // messaging and factor list feed the placeholders that follow.
            Covid19RiskLevel cv19risk = new Covid19RiskLevel(assessment, this);
            Utils.LOGS(cv19risk);
            subs.Upsert("_RISKLEVELCOLOR_", cv19risk.RiskLevelColor);
            subs.Upsert("_RISKLEVELTEXT_", cv19risk.RiskLevelText);
            // Line breaks become <br> tags so multi-line messaging keeps its breaks when the value
            // is placed into HTML.
            subs.Upsert("_RISKLEVELMESSAGING_", cv19risk.RiskLevelMessaging.Replace("\n", "<br>"));

            // The key is assembled from the exposure answer. For example, COVID1918 reading 1
            // yields "_RISKCATEGORY1_", which is set to SELECTED_ROW.
            subs.Upsert(("_RISKCATEGORY" + assessment.MeVaDo("COVID1918")) + "_", SELECTED_ROW);

            // Each risk factor is wrapped in its own div. Two factors give
            // "<div>a</div><div>b</div>", and an empty list leaves the string empty, which becomes
            // "None".
            string htmlRiskFactors = "";
            foreach (var factor in cv19risk.RiskFactors)
            {
                htmlRiskFactors += "<div>" + factor + "</div>";
            }
            subs.Upsert("_RISKFACTORSHTML_", htmlRiskFactors.Equals("") ? "None" : htmlRiskFactors);

            // For the "Other" gender code, the base value is replaced with the typed description.
            // "ERROR" is used when COVID1901OTHER has no value.
            if (assessment.MeVaDo("COVID1901") == 2)
            {
                subs.Upsert("_COVID1901_", "Other: " + assessment.MeVa("COVID1901OTHER", "ERROR"));
            }
            // Same pattern for ethnicity code 4, using the COVID1902OTHER text.
            if (assessment.MeVaDo("COVID1902") == 4)
            {
                subs.Upsert("_COVID1902_", "Other: " + assessment.MeVa("COVID1902OTHER", "ERROR"));
            }

            // Symptoms 
            subs.Upsert("_COVID1906_", GetAggregatedMulti(assessment, "COVID19SYMPTOM", "None", new() { "COVID1906OTHER" }));

            // Travel items are combined only when COVID1907 reads 1; otherwise the key keeps
            // whatever value the base object gave it.
            if (assessment.MeVaDo("COVID1907") == 1)
            {
                subs.Upsert("_COVID1907_", GetAggregatedMulti(assessment, "COVID19TRAVEL", "None", new() { "COVID1908OTHER" }));
            }

            if (assessment.MeVaDo("COVID1910") == 1)
            {
                // Prefixes "Yes: " to the text of the chosen result answer, with "ERROR" when none
                // is found.
                subs.Upsert("_COVID1910_", "Yes: " + GetAnswerTextForSubs(assessment.Me("COVID1910RESULT"), "ERROR"));
            }

            if (assessment.MeVaDo("COVID1916") == 0)
            {
                // When the person cannot stay home, the value becomes "No: " followed by their
                // stated reason.
                subs.Upsert("_COVID1916_", "No: " + assessment.MeVa("COVID1917", "ERROR"));
            }
            // Combines the checked medical-condition items, with "None" as the fallback and
            // COVID1913OTHER as the extra id.
            subs.Upsert("_COVID1913_", GetAggregatedMulti(assessment, "COVID19MEDCOND", "None", new() { "COVID1913OTHER" }));

            return subs;
        }

    }
}
