/*
 * Works out a COVID-19 risk level from an assessment's answers and builds the risk factors and
 * advice shown for it. The constructor first derives the symptom flags and test status, then runs
 * a cascade of high, medium and low checks. Each check overwrites the level, label and colour and
 * appends factors to one shared list. A check runs only if the ones before it added nothing, so
 * the level that remains belongs to the first check that found a factor, or is low. The advice
 * text is then chosen from the final level and whether any symptom was answered yes.
 */
using System.Collections.Generic;
using System.Linq;
using ZalriNor.Constants;
using ZalriNor.Helpers;
using ZalriNor.QuestionHandlers;

namespace ZalriNor.RiskLevelTools
{
    public class Covid19RiskLevel
    {
        /// <summary>
        /// The label, colour and RiskLevelInt (2, 1 or 0) are overwritten by each check that runs,
        /// so they end up with the values of the last check in the cascade; the high check can
        /// later replace the label with a longer advisory.
        /// </summary>
        public string RiskLevelText;
        public string RiskLevelColor;
        public int RiskLevelInt;
        /// <summary>
        /// Shared by all three checks and used as the cascade's stop signal: if it is non-empty
        /// after a check, no lower check runs. Entries are English display strings such as
        /// "Condition: ...".
        /// </summary>
        public List<string> RiskFactors = new List<string>();
        public string RiskLevelMessaging;
        /// <summary>
        /// The three readonly values can only be assigned in the constructor and are derived from
        /// the assessment alone, not from the cascade.
        /// </summary>
        public readonly bool IsSymptomatic;
        public readonly bool HasExtremeSymptoms;
        public readonly int Covid19TestStatus;

        public Covid19RiskLevel(Models.Realm.Assessment assessment, AbstractPelvomexQuestionHandler questionHandler)
        {
            // These must be set before the cascade, because the high check reads IsSymptomatic,
            // HasExtremeSymptoms and Covid19TestStatus; if they were still defaults, the flu,
            // test-result and label rules would see false and 0.
            IsSymptomatic = GetIsSymptomatic(assessment);
            HasExtremeSymptoms = GetHasExtremeSymptoms(assessment);
            Covid19TestStatus = GetCovidTestStatus(assessment);
            SetRiskLevelAndRiskMessaging(assessment, questionHandler);
        }

        private void SetRiskLevelAndRiskMessaging(Models.Realm.Assessment assessment, AbstractPelvomexQuestionHandler questionHandler)
        {
            // The high check always runs and sets level 2 up front; that level only stands if it
            // adds at least one factor.
            DetermineHighRisk(assessment, questionHandler);

            // if the patient doesn't have high risk then check medium risk
            if (RiskFactors.Count == 0)
            {
                DetermineMediumRisk(assessment, questionHandler);

                // if the patient doesn't have medium risk then check low risk
                if (RiskFactors.Count == 0)
                {
                    DetermineLowRisk(assessment);
                }
            }

            // Runs last so that the advice matches the final level, e.g. an assessment with no
            // factors at all ends at level 0 and gets the low-risk text.
            RiskLevelMessaging = GetRiskLevelMessaging(this);
        }

        /// <summary>
        /// The fallback level. Its one factor, free text from COVID1908OTHER, is added after the
        /// medium check has already passed, so it never raises the level.
        /// </summary>
        private void DetermineLowRisk(Models.Realm.Assessment assessment)
        {
            RiskLevelInt = 0;
            RiskLevelText = "Low Risk";
            RiskLevelColor = "#66BB6A";

            // add other
            if (assessment.MeVaDo("COVID19TRAVELOTHER") == 1)
            {
                RiskFactors.Add("Travel (Other): " + assessment.MeVa("COVID1908OTHER"));
            }
        }

        /// <summary>
        /// Tried only when the high check found nothing. It sets level 1 and keeps that level only
        /// if a travel or flu-shot factor is added below.
        /// </summary>
        private void DetermineMediumRisk(Models.Realm.Assessment assessment, AbstractPelvomexQuestionHandler questionHandler)
        {
            RiskLevelInt = 1;
            RiskLevelText = "Medium Risk";
            RiskLevelColor = "#FFCA28";

            // add medium travel
            var travelMeasurements = assessment.Measurements
                .Where(m => (m.Name.Equals("COVID19TRAVEL02") 
                             || m.Name.Equals("COVID19TRAVEL03")
                             || m.Name.Equals("COVID19TRAVEL04")
                             || m.Name.Equals("COVID19TRAVEL05")) 
                            && !m.Name.Equals("COVID19TRAVEL01")
                            && m.VaDo() == 1).ToList();

            foreach (var m in travelMeasurements)
            {
                RiskFactors.Add($"Travel: {questionHandler.GetAnswerTextForSubsOfMulti(m, "", LANG.EN)}");
            }

            // add flu vaccination
            if (assessment.MeVaDo("COVID1911") == 1)
            {
                // This is the same test as IsSymptomatic, so a yes to COVID1911 counts here only
                // if some COVID19SYMPTOM answer is 1.
                if (assessment.Measurements.Any(m => m.Name.StartsWith("COVID19SYMPTOM") && m.VaDo() == 1))
                {
                    RiskFactors.Add("Flu Shot: Yes");
                }
            }
        }

        /// <summary>
        /// Collects the factors that make a patient high risk: age over 60, COVID19TRAVEL01, listed
        /// medical conditions, a flu shot together with travel and symptoms, a positive test, or
        /// emergency symptoms. It also picks the label by the rules further down.
        /// </summary>
        private void DetermineHighRisk(Models.Realm.Assessment assessment, AbstractPelvomexQuestionHandler questionHandler)
        {
            RiskLevelInt = 2;
            RiskLevelText = "High Risk";
            RiskLevelColor = "#EF5350";

            // add age measurement
            try
            {
                // If COVID1903 is missing it defaults to "", so DateTime.Parse throws; the catch
                // logs this and only the age factor is skipped. Example: an age of 72 is added as
                // "Age: 72", formatted with no decimals.
                var patientAge = ConversionHelpers.CalculateAge(System.DateTime.Parse(assessment.MeVa("COVID1903", "")));
                if (patientAge > 60)
                {
                    RiskFactors.Add($"Age: {patientAge:F0}");
                }
            }
            catch (System.Exception e)
            {
                EventLogger.TrackError("Covid19RiskLevel IsHighRisk", e);
            }

            // add travel measurement
            if (assessment.MeVaDo("COVID19TRAVEL01") == 1)
            {
                RiskFactors.Add($"Travel: {questionHandler.GetAnswerTextForSubsOfMulti(assessment.Me("COVID19TRAVEL01"), "", LANG.EN)}");
            }

            // add health measurements
            var healthConditionsMeasurements = assessment.Measurements.Where(m => m.Name.StartsWith("COVID19MEDCOND")
                                            && !m.Name.Equals("COVID19MEDCONDNONE")
                                            && !m.Name.Equals("COVID19MEDCONDOTHER")
                                            && m.VaDo() == 1).ToList();
            foreach (var m in healthConditionsMeasurements)
            {
                RiskFactors.Add($"Condition: {questionHandler.GetAnswerTextForSubsOfMulti(m, "", LANG.EN)}");
            }

            // if the patient has specified "other" add it to the risk factors
            if (assessment.MeVaDo("COVID19MEDCONDOTHER") == 1)
            {
                RiskFactors.Add("Condition (Other): " + assessment.MeVa("COVID1913OTHER"));
            }

            // add flu vaccination
            if (assessment.MeVaDo("COVID1911") == 1)
            {
                // Unlike the medium check, this requires that some COVID19TRAVEL answer is yes
                // and that the respondent is symptomatic.
                if (assessment.Measurements.Any(m => m.Name.StartsWith("COVID19TRAVEL") && m.VaDo() == 1) && IsSymptomatic)
                {
                    RiskFactors.Add("Flu Shot: Yes");
                }
            }

            // if they report a positive covid test result add it to the risk factors
            if (Covid19TestStatus == 1 && !HasExtremeSymptoms)
            {
                RiskLevelText = "High Risk - Please quarantine for 14 days";
            }

            if (Covid19TestStatus == 1)
            {
                RiskFactors.Add("COVID-19 Test Result: Positive");
            }

            // add extreme symptoms and set risklevel if they are marked yes
            foreach (var extreme in ExtremeSymptomsList)
            {
                if (assessment.MeVaDo(extreme) != 1) continue;
                RiskFactors.Add($"Symptom: {questionHandler.GetAnswerTextForSubsOfMulti(assessment.Me(extreme), "", LANG.EN)}");

                RiskLevelText = "Higher Risk - Based on your report of emergency warning signs for COVID-19, get medical attention immediately.";
            }

            // added here so they don't get extreme symptoms added
            if (Covid19TestStatus == 1 && HasExtremeSymptoms)
            {
                RiskLevelText = "Higher Risk - Based on your report of emergency warning signs for COVID-19, get medical attention immediately.";
            }
        }

        /// <summary>
        /// Shared by the high check's loop and GetHasExtremeSymptoms, so a name added here affects
        /// both the factors and the label rules.
        /// </summary>
        readonly static List<string> ExtremeSymptomsList = new List<string>
        {
            "COVID19SYMPTOM17",
            "COVID19SYMPTOM13",
            "COVID19SYMPTOM14",
            "COVID19SYMPTOM15",
            "COVID19SYMPTOM16",
        };

        #region Risk Factor/Symptom Getters
        /// <summary>
        /// Picks fixed advice text by level (0 low, 1 medium, 2 high) and then by whether the
        /// patient is symptomatic.
        /// </summary>
        private static string GetRiskLevelMessaging(Covid19RiskLevel covid19RiskLevel)
        {
            int severity = covid19RiskLevel.RiskLevelInt;
            bool symptomatic = covid19RiskLevel.IsSymptomatic;

            // LOW RISK
            if (severity == 0)
            {
                if (symptomatic)
                {
                    return
                        "Self-isolation, social distancing\n" +
                        "Person should seek health advice to determine if medical evaluation is needed.\n" +
                        "If sought, medical evaluation and care should be guided by clinical presentation; diagnostic testing for COVID-19 should be guided by CDC’s PUI definition.\n" +
                        "Travel on commercial conveyances should be postponed until no longer symptomatic.";
                }

                return
                    "No restriction on movement\n" +
                    "Self-observation";
            }

            // MEDIUM RISK
            if (severity == 1)
            {
                if (symptomatic)
                {
                    return
                        "Self-isolation.\n" +
                        "Public health assessment to determine the need for medical evaluation; if medical evaluation warranted, diagnostic testing should be guided by CDC’s PUI definition.\n" +
                        "If medical evaluation is needed, it should ideally occur with pre-notification to the receiving HCF and EMS, if EMS transport indicated, and with all recommended infection control precautions in place.\n" +
                        "Controlled travel: Air travel only via air medical transport. Local travel is only allowed by medical transport (e.g., ambulance) or private vehicle while symptomatic person is wearing a face mask.";
                }

                return
                    "Close contacts in this category:\n\n" +
                    "\tRecommendation to remain at home or in a comparable setting\n" +
                    "\tPractice social distancing\n" +
                    "\tActive monitoring as determined by local priorities\n" +
                    "\tRecommendation to postpone long-distance travel on commercial conveyances " +
                    "Travelers from mainland China (outside Hubei Province) or Iran\n\n" +
                    "\tRecommendation to remain at home or in a comparable setting\n" + 
                    "\tPractice social distancing\n" + 
                    "\tSelf-monitoring with public health supervision as determined by local priorities\n" + 
                    "\tRecommendation to postpone additional long-distance travel on commercial conveyances after they reach their final destination\n\n" + 
                    "Travelers from other country with widespread transmission:\n\n" + 
                    "\tRecommendation to remain at home or in a comparable setting\n" + 
                    "\tPractice social distancing\n" + 
                    "\tSelf-monitoring\n" + 
                    "\tRecommendation to postpone additional long-distance travel on commercial conveyances after they reach their final destination " + 
                    "Travelers from country with sustained community transmission\n\n" + 
                    "\tPractice social distancing\n" +
                    "\tSelf-observation";
            }

            // HIGH RISK
            if (severity == 2)
            {
                if (symptomatic)
                {
                    return
                        "Immediate isolation with consideration of public health orders.\n" +
                        "Public health assessment to determine the need for medical evaluation; if medical evaluation warranted, diagnostic testing should be guided by CDC’s PUI definition.\n" +
                        "If medical evaluation is needed, it should occur with pre-notification to the receiving HCF and EMS, if EMS transport indicated, and with all recommended infection control precautions in place.\n" +
                        "Controlled travel: Air travel only via air medical transport. Local travel is only allowed by medical transport (e.g., ambulance) or private vehicle while symptomatic person is wearing a face mask.";
                }

                return
                    "Quarantine (voluntary or under public health orders) in a location to be determined by public health authorities.\n" +
                    "No public activities.\n" +
                    "Daily active monitoring, if possible based on local priorities.\n" +
                    "Controlled travel.";
            }

            // Reached only if RiskLevelInt is outside 0 to 2, which the cascade never produces.
            return "ERROR";
        }

        /// <summary>
        /// Returns -1 if COVID1910 is not 1 (no test), 1 if COVID1910RESULT is 1 (positive),
        /// otherwise 0. Example: a test with a result other than 1 gives 0, which no rule in the
        /// high check uses.
        /// </summary>
        private static int GetCovidTestStatus(Models.Realm.Assessment assessment)
        {
            if (assessment.MeVaDo("COVID1910") != 1) // patient hasn't yet gotten a test
            {
                return -1;
            }

            if (assessment.MeVaDo("COVID1910RESULT") == 1) // patient got a positive test
            {
                return 1;
            }

            return 0;
        }

        private static bool GetHasExtremeSymptoms(Models.Realm.Assessment assessment)
        {
            // True if any measurement named in ExtremeSymptomsList has a value of 1.
            return assessment.Measurements.Any(m => ExtremeSymptomsList.Contains(m.Name) && m.VaDo() == 1);
        }

        private static bool GetIsSymptomatic(Models.Realm.Assessment assessment)
        {
            // Any COVID19SYMPTOM answer counts, emergency ones included, so HasExtremeSymptoms
            // true implies this is true.
            return assessment.Measurements.Any(m => m.Name.StartsWith("COVID19SYMPTOM") && m.VaDo() == 1);
        }
        #endregion
    }
}
