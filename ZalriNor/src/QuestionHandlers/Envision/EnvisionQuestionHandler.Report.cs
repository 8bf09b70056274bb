/*
 * Turns the stored answers of an assessment into display strings and passes each one to SA under a
 * report key, so later code can read formatted text by key. FinalizeAssessment goes through the
 * sections in a fixed order, all inside one delegate handed to RealmWrite. For each key it picks
 * one of four formatters: the stored text from MeVa, choice text from GetAnswerTextForSubs, a
 * joined multi-select from GetAggregatedMulti, or HTML for a drawing from GetPathsHtmlAsString.
 * Medications, surgeries and allergies are repeating groups numbered from 0. GetMedicationsHtml,
 * GetSurgeries and GetAllergies each turn one group into HTML, encoding every stored value and
 * returning "None" when the group has no entries.
 */
using System;
using System.Net;
using ZalriNor.Constants;
using ZalriNor.Data;
using ZalriNor.Models;
using ZalriNor.Models.Question;
using ZalriNor.Models.Realm;
using Xamarin.Forms;

namespace ZalriNor.QuestionHandlers.Envision
{
    public partial class EnvisionQuestionHandler : AbstractPelvomexQuestionHandler
    {
        /// <summary>
        /// Every value is computed and passed to SA inside the single lambda given to
        /// Data.Utils.App.RealmWrite, so a new report key belongs inside this lambda rather than
        /// after it. Text fields pass "" or "N/A" as the second argument to MeVa. Choice fields
        /// pass "N/A" to GetAnswerTextForSubs. Multi-selects pass "None" to GetAggregatedMulti.
        /// </summary>
        public override void FinalizeAssessment(Assessment assessment)
        {
            Data.Utils.App.RealmWrite(() =>
            {
                // P1 and P2 pass "" as MeVa's second argument, unlike most later text fields,
                // which pass "N/A".
                assessment.SA("ENV_PATIENT_INFORMATION_P1", assessment.MeVa("ENV_PATIENT_INFORMATION_P1", ""));
                assessment.SA("ENV_PATIENT_INFORMATION_P2", assessment.MeVa("ENV_PATIENT_INFORMATION_P2", ""));
                // P4 is given to GetAnswerTextForSubs as the object returned by Me, not as a MeVa
                // value.
                assessment.SA("ENV_PATIENT_INFORMATION_P4", this.GetAnswerTextForSubs(assessment.Me("ENV_PATIENT_INFORMATION_P4"), "N/A"));

                // Combined key: when P5's numeric value from MeVaDo equals 7, the P6 text is used
                // in place of P5. -1 is passed as MeVaDo's second argument and differs from 7. For
                // example, P5 = 7 with P6 "abc" gives "abc", while P5 = 3 takes the else branch.
                if (assessment.MeVaDo("ENV_PATIENT_INFORMATION_P5", -1d) == 7d)
                {
                    // ENV_PATIENT_INFORMATION_P5_P6 is a key separate from both inputs, so this
                    // method passes nothing to SA under P5 or P6 themselves.
                    assessment.SA("ENV_PATIENT_INFORMATION_P5_P6",
                        assessment.MeVa("ENV_PATIENT_INFORMATION_P6", "N/A"));
                }
                else
                {
                    // Here P6 is not read at all, even if it holds text.
                    assessment.SA("ENV_PATIENT_INFORMATION_P5_P6",
                        this.GetAnswerTextForSubs(assessment.Me("ENV_PATIENT_INFORMATION_P5"), "N/A"));
                }

                // Same pairing for P7 and P8, but the trigger value is 2 instead of 7. For
                // example, P7 = 2 with P8 "x" gives "x", and any other P7 value gives P7's answer
                // text.
                if (assessment.MeVaDo("ENV_PATIENT_INFORMATION_P7", -1d) == 2d)
                {
                    assessment.SA("ENV_PATIENT_INFORMATION_P7_P8",
                        assessment.MeVa("ENV_PATIENT_INFORMATION_P8", "N/A"));
                }
                else
                {
                    assessment.SA("ENV_PATIENT_INFORMATION_P7_P8",
                        this.GetAnswerTextForSubs(assessment.Me("ENV_PATIENT_INFORMATION_P7"), "N/A"));
                }

                assessment.SA("ENV_PATIENT_INFORMATION_P10", assessment.MeVa("ENV_PATIENT_INFORMATION_P10", "N/A"));
                assessment.SA("ENV_PATIENT_INFORMATION_P10",
                    this.GetAnswerTextForSubs(assessment.Me("ENV_PATIENT_INFORMATION_P10"), "N/A"));

                // Emergency section: E1 and E3 pass "" as MeVa's second argument, and E2 is a
                // choice field.
                assessment.SA("ENV_EMERGENCY_INFORMATION_E1", assessment.MeVa("ENV_EMERGENCY_INFORMATION_E1", ""));
                assessment.SA("ENV_EMERGENCY_INFORMATION_E2", this.GetAnswerTextForSubs(assessment.Me("ENV_EMERGENCY_INFORMATION_E2"), "N/A"));
                assessment.SA("ENV_EMERGENCY_INFORMATION_E3", assessment.MeVa("ENV_EMERGENCY_INFORMATION_E3", ""));
                // The E4/E5 pairing uses the trigger value 7, like P5/P6. E5 is read with ""
                // rather than "N/A" as the second argument.
                if (assessment.MeVaDo("ENV_EMERGENCY_INFORMATION_E4", -1d) == 7d)
                {
                    assessment.SA("ENV_EMERGENCY_INFORMATION_E4_E5",
                        assessment.MeVa("ENV_EMERGENCY_INFORMATION_E5", ""));
                }
                else
                {
                    assessment.SA("ENV_EMERGENCY_INFORMATION_E4_E5",
                        this.GetAnswerTextForSubs(assessment.Me("ENV_EMERGENCY_INFORMATION_E4"), "N/A"));
                }

                // History section: each key uses one of the four formatters, and the choice has to
                // match how that question's answer is held.
                assessment.SA("ENV_HISTORY_OF_PROBLEM_H1", assessment.MeVa("ENV_HISTORY_OF_PROBLEM_H1", "N/A"));
                assessment.SA("ENV_HISTORY_OF_PROBLEM_H2", assessment.MeVa("ENV_HISTORY_OF_PROBLEM_H2", "N/A"));
                assessment.SA("ENV_HISTORY_OF_PROBLEM_H4",
                    this.GetAnswerTextForSubs(assessment.Me("ENV_HISTORY_OF_PROBLEM_H4"), "N/A"));
                assessment.SA("ENV_HISTORY_OF_PROBLEM_H5", assessment.MeVa("ENV_HISTORY_OF_PROBLEM_H5", "N/A"));
                assessment.SA("ENV_HISTORY_OF_PROBLEM_H6",
                    this.GetAnswerTextForSubs(assessment.Me("ENV_HISTORY_OF_PROBLEM_H6"), "N/A"));
                assessment.SA("ENV_HISTORY_OF_PROBLEM_H7",
                    this.GetAnswerTextForSubs(assessment.Me("ENV_HISTORY_OF_PROBLEM_H7"), "N/A"));
                assessment.SA("ENV_HISTORY_OF_PROBLEM_H8",
                    this.GetAnswerTextForSubs(assessment.Me("ENV_HISTORY_OF_PROBLEM_H8"), "N/A"));
                assessment.SA("ENV_HISTORY_OF_PROBLEM_H9",
                    this.GetAnswerTextForSubs(assessment.Me("ENV_HISTORY_OF_PROBLEM_H9"), "N/A"));
                assessment.SA("ENV_HISTORY_OF_PROBLEM_H10",
                    this.GetAnswerTextForSubs(assessment.Me("ENV_HISTORY_OF_PROBLEM_H10"), "N/A"));
                assessment.SA("ENV_HISTORY_OF_PROBLEM_H11",
                    this.GetAnswerTextForSubs(assessment.Me("ENV_HISTORY_OF_PROBLEM_H11"), "N/A"));
                assessment.SA("ENV_HISTORY_OF_PROBLEM_H12",
                    this.GetAnswerTextForSubs(assessment.Me("ENV_HISTORY_OF_PROBLEM_H12"), "N/A"));
                assessment.SA("ENV_HISTORY_OF_PROBLEM_H13", assessment.MeVa("ENV_HISTORY_OF_PROBLEM_H13", "N/A"));
                assessment.SA("ENV_HISTORY_OF_PROBLEM_H14", assessment.MeVa("ENV_HISTORY_OF_PROBLEM_H14", "N/A"));
                // GetAggregatedMulti gets the prefix with a trailing underscore, such as
                // "ENV_HISTORY_OF_PROBLEM_H15_". The result is passed to SA under the key without
                // the underscore.
                assessment.SA("ENV_HISTORY_OF_PROBLEM_H15",
                    this.GetAggregatedMulti(assessment, "ENV_HISTORY_OF_PROBLEM_H15_", "None"));
                assessment.SA("ENV_HISTORY_OF_PROBLEM_H16",
                    this.GetAggregatedMulti(assessment, "ENV_HISTORY_OF_PROBLEM_H16_", "None"));
                assessment.SA("ENV_HISTORY_OF_PROBLEM_H17",
                    this.GetAggregatedMulti(assessment, "ENV_HISTORY_OF_PROBLEM_H17_", "None"));
                assessment.SA("ENV_HISTORY_OF_PROBLEM_H18", assessment.MeVa("ENV_HISTORY_OF_PROBLEM_H18", "N/A"));
                assessment.SA("ENV_HISTORY_OF_PROBLEM_H19",
                    this.GetAggregatedMulti(assessment, "ENV_HISTORY_OF_PROBLEM_H19_", "None"));
                assessment.SA("ENV_HISTORY_OF_PROBLEM_H20", assessment.MeVa("ENV_HISTORY_OF_PROBLEM_H20", "N/A"));
                // All four body-drawing views read their raw value with "" and share the argument
                // 300 to GetPathsHtmlAsString.
                assessment.SA("ENVISION_BODY_DRAW_FRONT",
                    Data.Utils.GetPathsHtmlAsString(assessment.MeVa("ENVISION_BODY_DRAW_FRONT", ""), 300));
                assessment.SA("ENVISION_BODY_DRAW_BACK",
                    Data.Utils.GetPathsHtmlAsString(assessment.MeVa("ENVISION_BODY_DRAW_BACK", ""), 300));
                assessment.SA("ENVISION_BODY_DRAW_LEFT",
                    Data.Utils.GetPathsHtmlAsString(assessment.MeVa("ENVISION_BODY_DRAW_LEFT", ""), 300));
                assessment.SA("ENVISION_BODY_DRAW_RIGHT",
                    Data.Utils.GetPathsHtmlAsString(assessment.MeVa("ENVISION_BODY_DRAW_RIGHT", ""), 300));
                assessment.SA("ENV_HISTORY_OF_PROBLEM_H21",
                    this.GetAggregatedMulti(assessment, "ENV_HISTORY_OF_PROBLEM_H21_", "None"));
                assessment.SA("ENV_HISTORY_OF_PROBLEM_H22",
                    this.GetAggregatedMulti(assessment, "ENV_HISTORY_OF_PROBLEM_H22_", "None"));
                // H23 to H25 pass "" rather than "N/A" to MeVa.
                assessment.SA("ENV_HISTORY_OF_PROBLEM_H23", assessment.MeVa("ENV_HISTORY_OF_PROBLEM_H23", ""));
                assessment.SA("ENV_HISTORY_OF_PROBLEM_H24", assessment.MeVa("ENV_HISTORY_OF_PROBLEM_H24", ""));
                assessment.SA("ENV_HISTORY_OF_PROBLEM_H25", assessment.MeVa("ENV_HISTORY_OF_PROBLEM_H25", ""));
                assessment.SA("ENV_HISTORY_OF_PROBLEM_H26",
                    this.GetAnswerTextForSubs(assessment.Me("ENV_HISTORY_OF_PROBLEM_H26"), "N/A"));
                assessment.SA("ENV_HISTORY_OF_PROBLEM_H27",
                    this.GetAnswerTextForSubs(assessment.Me("ENV_HISTORY_OF_PROBLEM_H27"), "N/A"));
                assessment.SA("ENV_HISTORY_OF_PROBLEM_H28",
                    this.GetAnswerTextForSubs(assessment.Me("ENV_HISTORY_OF_PROBLEM_H28"), "N/A"));
                assessment.SA("ENV_HISTORY_OF_PROBLEM_H29",
                    this.GetAnswerTextForSubs(assessment.Me("ENV_HISTORY_OF_PROBLEM_H29"), "N/A"));
                assessment.SA("ENV_HISTORY_OF_PROBLEM_H30",
                    this.GetAnswerTextForSubs(assessment.Me("ENV_HISTORY_OF_PROBLEM_H30"), "N/A"));
                assessment.SA("ENV_HISTORY_OF_PROBLEM_H31", assessment.MeVa("ENV_HISTORY_OF_PROBLEM_H31", "N/A"));
                assessment.SA("ENV_HISTORY_OF_PROBLEM_H32", assessment.MeVa("ENV_HISTORY_OF_PROBLEM_H32", "N/A"));
                assessment.SA("ENV_HISTORY_OF_PROBLEM_H33",
                    this.GetAnswerTextForSubs(assessment.Me("ENV_HISTORY_OF_PROBLEM_H33"), "N/A"));
                // Treatment history: T1 is a multi-select with an underscore-terminated prefix,
                // and the rest are text or choice fields.
                assessment.SA("ENV_TREATMENT_HISTORY_T1",
                    this.GetAggregatedMulti(assessment, "ENV_TREATMENT_HISTORY_T1_", "None"));
                assessment.SA("ENV_TREATMENT_HISTORY_T2", assessment.MeVa("ENV_TREATMENT_HISTORY_T2", "N/A"));
                assessment.SA("ENV_TREATMENT_HISTORY_T3",
                    this.GetAnswerTextForSubs(assessment.Me("ENV_TREATMENT_HISTORY_T3"), "N/A"));
                assessment.SA("ENV_TREATMENT_HISTORY_T5", assessment.MeVa("ENV_TREATMENT_HISTORY_T5", "N/A"));
                assessment.SA("ENV_TREATMENT_HISTORY_T6", assessment.MeVa("ENV_TREATMENT_HISTORY_T6", "N/A"));
                assessment.SA("ENV_TREATMENT_HISTORY_T7",
                    this.GetAnswerTextForSubs(assessment.Me("ENV_TREATMENT_HISTORY_T7"), "N/A"));
                assessment.SA("ENV_TREATMENT_HISTORY_T8",
                    this.GetAnswerTextForSubs(assessment.Me("ENV_TREATMENT_HISTORY_T8"), "N/A"));
                assessment.SA("ENV_TREATMENT_HISTORY_T9", assessment.MeVa("ENV_TREATMENT_HISTORY_T9", "N/A"));
                assessment.SA("ENV_TREATMENT_HISTORY_T10",
                    this.GetAnswerTextForSubs(assessment.Me("ENV_TREATMENT_HISTORY_T10"), "N/A"));
                assessment.SA("ENV_TREATMENT_HISTORY_T11",
                    this.GetAnswerTextForSubs(assessment.Me("ENV_TREATMENT_HISTORY_T11"), "N/A"));
                assessment.SA("ENV_TREATMENT_HISTORY_T12", assessment.MeVa("ENV_TREATMENT_HISTORY_T12", "N/A"));
                // ENV_MEDICATIONS does not come from a single answer. It is built by
                // GetMedicationsHtml from the numbered ENVISIONMEDICATIONS_n_* keys.
                assessment.SA("ENV_MEDICATIONS", this.GetMedicationsHtml(assessment));
                assessment.SA("ENV_MEDICAL_HISTORY_T12",
                    this.GetAnswerTextForSubs(assessment.Me("ENV_MEDICAL_HISTORY_T12"), "N/A"));
                assessment.SA("ENV_MEDICAL_HISTORY_T13", assessment.MeVa("ENV_MEDICAL_HISTORY_T13", "N/A"));
                // From here on, in the medical-history, review-of-system and past-medical-history
                // blocks, the prefix given to GetAggregatedMulti has no trailing underscore,
                // unlike the H15-style prefixes above.
                assessment.SA("ENV_MEDICAL_HISTORY_T14",
                    this.GetAggregatedMulti(assessment, "ENV_MEDICAL_HISTORY_T14", "None"));
                assessment.SA("ENV_MEDICAL_HISTORY_T15",
                    this.GetAggregatedMulti(assessment, "ENV_MEDICAL_HISTORY_T15", "None"));
                assessment.SA("ENV_MEDICAL_HISTORY_T16",
                    this.GetAggregatedMulti(assessment, "ENV_MEDICAL_HISTORY_T16", "None"));
                assessment.SA("ENV_MEDICAL_HISTORY_T17",
                    this.GetAggregatedMulti(assessment, "ENV_MEDICAL_HISTORY_T17", "None"));
                assessment.SA("ENV_MEDICAL_HISTORY_T18",
                    this.GetAnswerTextForSubs(assessment.Me("ENV_MEDICAL_HISTORY_T18"), "N/A"));
                assessment.SA("ENV_MEDICAL_HISTORY_T19", assessment.MeVa("ENV_MEDICAL_HISTORY_T19", "N/A"));
                assessment.SA("ENV_MEDICAL_HISTORY_T20",
                    this.GetAnswerTextForSubs(assessment.Me("ENV_MEDICAL_HISTORY_T20"), "N/A"));
                // ENV_ALLERGIES is built by GetAllergies from the numbered ENVISIONALLERGIES_n_*
                // keys.
                assessment.SA("ENV_ALLERGIES", this.GetAllergies(assessment));
                // Review of system: S1 is a choice field, S3, S20 and S21 are text, and S4 to S19
                // are multi-selects.
                assessment.SA("ENV_REVIEW_OF_SYSTEM_S1",
                    this.GetAnswerTextForSubs(assessment.Me("ENV_REVIEW_OF_SYSTEM_S1"), "N/A"));
                assessment.SA("ENV_REVIEW_OF_SYSTEM_S3", assessment.MeVa("ENV_REVIEW_OF_SYSTEM_S3", "N/A"));
                assessment.SA("ENV_REVIEW_OF_SYSTEM_S4",
                    this.GetAggregatedMulti(assessment, "ENV_REVIEW_OF_SYSTEM_S4", "None"));
                assessment.SA("ENV_REVIEW_OF_SYSTEM_S5",
                    this.GetAggregatedMulti(assessment, "ENV_REVIEW_OF_SYSTEM_S5", "None"));
                assessment.SA("ENV_REVIEW_OF_SYSTEM_S6",
                    this.GetAggregatedMulti(assessment, "ENV_REVIEW_OF_SYSTEM_S6", "None"));
                assessment.SA("ENV_REVIEW_OF_SYSTEM_S7",
                    this.GetAggregatedMulti(assessment, "ENV_REVIEW_OF_SYSTEM_S7", "None"));
                assessment.SA("ENV_REVIEW_OF_SYSTEM_S8",
                    this.GetAggregatedMulti(assessment, "ENV_REVIEW_OF_SYSTEM_S8", "None"));
                assessment.SA("ENV_REVIEW_OF_SYSTEM_S9",
                    this.GetAggregatedMulti(assessment, "ENV_REVIEW_OF_SYSTEM_S9", "None"));
                assessment.SA("ENV_REVIEW_OF_SYSTEM_S10",
                    this.GetAggregatedMulti(assessment, "ENV_REVIEW_OF_SYSTEM_S10", "None"));
                assessment.SA("ENV_REVIEW_OF_SYSTEM_S11",
                    this.GetAggregatedMulti(assessment, "ENV_REVIEW_OF_SYSTEM_S11", "None"));
                assessment.SA("ENV_REVIEW_OF_SYSTEM_S12",
                    this.GetAggregatedMulti(assessment, "ENV_REVIEW_OF_SYSTEM_S12", "None"));
                assessment.SA("ENV_REVIEW_OF_SYSTEM_S13",
                    this.GetAggregatedMulti(assessment, "ENV_REVIEW_OF_SYSTEM_S13", "None"));
                assessment.SA("ENV_REVIEW_OF_SYSTEM_S14",
                    this.GetAggregatedMulti(assessment, "ENV_REVIEW_OF_SYSTEM_S14", "None"));
                assessment.SA("ENV_REVIEW_OF_SYSTEM_S15",
                    this.GetAggregatedMulti(assessment, "ENV_REVIEW_OF_SYSTEM_S15", "None"));
                assessment.SA("ENV_REVIEW_OF_SYSTEM_S16",
                    this.GetAggregatedMulti(assessment, "ENV_REVIEW_OF_SYSTEM_S16", "None"));
                assessment.SA("ENV_REVIEW_OF_SYSTEM_S17",
                    this.GetAggregatedMulti(assessment, "ENV_REVIEW_OF_SYSTEM_S17", "None"));
                assessment.SA("ENV_REVIEW_OF_SYSTEM_S18",
                    this.GetAggregatedMulti(assessment, "ENV_REVIEW_OF_SYSTEM_S18", "None"));
                assessment.SA("ENV_REVIEW_OF_SYSTEM_S19",
                    this.GetAggregatedMulti(assessment, "ENV_REVIEW_OF_SYSTEM_S19", "None"));
                assessment.SA("ENV_REVIEW_OF_SYSTEM_S20", assessment.MeVa("ENV_REVIEW_OF_SYSTEM_S20", "N/A"));
                assessment.SA("ENV_REVIEW_OF_SYSTEM_S21", assessment.MeVa("ENV_REVIEW_OF_SYSTEM_S21", "N/A"));
                // Past medical history: P11 to P18 are multi-selects, and P19 to P28 are text read
                // with "N/A".
                assessment.SA("ENV_PAST_MEDICAL_HISTORY_P11",
                    this.GetAggregatedMulti(assessment, "ENV_PAST_MEDICAL_HISTORY_P11", "None"));
                assessment.SA("ENV_PAST_MEDICAL_HISTORY_P12",
                    this.GetAggregatedMulti(assessment, "ENV_PAST_MEDICAL_HISTORY_P12", "None"));
                assessment.SA("ENV_PAST_MEDICAL_HISTORY_P13",
                    this.GetAggregatedMulti(assessment, "ENV_PAST_MEDICAL_HISTORY_P13", "None"));
                assessment.SA("ENV_PAST_MEDICAL_HISTORY_P14",
                    this.GetAggregatedMulti(assessment, "ENV_PAST_MEDICAL_HISTORY_P14", "None"));
                assessment.SA("ENV_PAST_MEDICAL_HISTORY_P15",
                    this.GetAggregatedMulti(assessment, "ENV_PAST_MEDICAL_HISTORY_P15", "None"));
                assessment.SA("ENV_PAST_MEDICAL_HISTORY_P16",
                    this.GetAggregatedMulti(assessment, "ENV_PAST_MEDICAL_HISTORY_P16", "None"));
                assessment.SA("ENV_PAST_MEDICAL_HISTORY_P17",
                    this.GetAggregatedMulti(assessment, "ENV_PAST_MEDICAL_HISTORY_P17", "None"));
                assessment.SA("ENV_PAST_MEDICAL_HISTORY_P18",
                    this.GetAggregatedMulti(assessment, "ENV_PAST_MEDICAL_HISTORY_P18", "None"));
                assessment.SA("ENV_PAST_MEDICAL_HISTORY_P19", assessment.MeVa("ENV_PAST_MEDICAL_HISTORY_P19", "N/A"));
                assessment.SA("ENV_PAST_MEDICAL_HISTORY_P20", assessment.MeVa("ENV_PAST_MEDICAL_HISTORY_P20", "N/A"));
                assessment.SA("ENV_PAST_MEDICAL_HISTORY_P21", assessment.MeVa("ENV_PAST_MEDICAL_HISTORY_P21", "N/A"));
                assessment.SA("ENV_PAST_MEDICAL_HISTORY_P22", assessment.MeVa("ENV_PAST_MEDICAL_HISTORY_P22", "N/A"));
                assessment.SA("ENV_PAST_MEDICAL_HISTORY_P23", assessment.MeVa("ENV_PAST_MEDICAL_HISTORY_P23", "N/A"));
                assessment.SA("ENV_PAST_MEDICAL_HISTORY_P24", assessment.MeVa("ENV_PAST_MEDICAL_HISTORY_P24", "N/A"));
                assessment.SA("ENV_PAST_MEDICAL_HISTORY_P25", assessment.MeVa("ENV_PAST_MEDICAL_HISTORY_P25", "N/A"));
                assessment.SA("ENV_PAST_MEDICAL_HISTORY_P26", assessment.MeVa("ENV_PAST_MEDICAL_HISTORY_P26", "N/A"));
                assessment.SA("ENV_PAST_MEDICAL_HISTORY_P27", assessment.MeVa("ENV_PAST_MEDICAL_HISTORY_P27", "N/A"));
                assessment.SA("ENV_PAST_MEDICAL_HISTORY_P28", assessment.MeVa("ENV_PAST_MEDICAL_HISTORY_P28", "N/A"));
                // ENV_SURGERIES is built by GetSurgeries from the numbered ENVSIONSURGERIES_n_*
                // keys.
                assessment.SA("ENV_SURGERIES", this.GetSurgeries(assessment));
                // The remaining past-medical-history keys, P1 to P10, alternate between choice
                // text and MeVa text.
                assessment.SA("ENV_PAST_MEDICAL_HISTORY_P1",
                    this.GetAnswerTextForSubs(assessment.Me("ENV_PAST_MEDICAL_HISTORY_P1"), "N/A"));
                assessment.SA("ENV_PAST_MEDICAL_HISTORY_P2",
                    this.GetAnswerTextForSubs(assessment.Me("ENV_PAST_MEDICAL_HISTORY_P2"), "N/A"));
                assessment.SA("ENV_PAST_MEDICAL_HISTORY_P3",
                    this.GetAnswerTextForSubs(assessment.Me("ENV_PAST_MEDICAL_HISTORY_P3"), "N/A"));
                assessment.SA("ENV_PAST_MEDICAL_HISTORY_P4", assessment.MeVa("ENV_PAST_MEDICAL_HISTORY_P4", "N/A"));
                assessment.SA("ENV_PAST_MEDICAL_HISTORY_P5", assessment.MeVa("ENV_PAST_MEDICAL_HISTORY_P5", "N/A"));
                assessment.SA("ENV_PAST_MEDICAL_HISTORY_P6", assessment.MeVa("ENV_PAST_MEDICAL_HISTORY_P6", "N/A"));
                assessment.SA("ENV_PAST_MEDICAL_HISTORY_P7",
                    this.GetAnswerTextForSubs(assessment.Me("ENV_PAST_MEDICAL_HISTORY_P7"), "N/A"));
                assessment.SA("ENV_PAST_MEDICAL_HISTORY_P8", assessment.MeVa("ENV_PAST_MEDICAL_HISTORY_P8", "N/A"));
                assessment.SA("ENV_PAST_MEDICAL_HISTORY_P9",
                    this.GetAnswerTextForSubs(assessment.Me("ENV_PAST_MEDICAL_HISTORY_P9"), "N/A"));
                assessment.SA("ENV_PAST_MEDICAL_HISTORY_P10", assessment.MeVa("ENV_PAST_MEDICAL_HISTORY_P10", "N/A"));
            });
        }

        /// <summary>
        /// Walks medication entries from index 0 upward and stops at the first index whose _NAME
        /// key gives null from Me. Entries must therefore be numbered without gaps: with entries 0,
        /// 1 and 3, entry 3 is never read. Each entry adds six labelled lines, and "ERROR" is
        /// passed as the second argument for every field read.
        /// </summary>
        public string GetMedicationsHtml(Assessment assessment)
        {
            // Accumulates the HTML. It stays empty only if index 0 has no NAME key.
            string text = "";
            int num = 0;
            // The key is built by interpolating the literal prefix, for example
            // "ENVISIONMEDICATIONS_0_NAME" on the first pass.
            while (assessment.Me($"{"ENVISIONMEDICATIONS"}_{num}_NAME") != null)
            {
                // Values are HTML-encoded before the literal tags are added. Stored text such as
                // "<b>" therefore appears as "&lt;b&gt;", while the " <br>" added here stays
                // markup.
                text += "Name: " + WebUtility.HtmlEncode(assessment.MeVa($"{"ENVISIONMEDICATIONS"}_{num}_NAME", "ERROR")) + " <br>";
                text += "Frequency: " + WebUtility.HtmlEncode(assessment.MeVa($"{"ENVISIONMEDICATIONS"}_{num}_FREQUENCY", "ERROR")) +
                        " <br>";
                text += "Dosage: " + WebUtility.HtmlEncode(assessment.MeVa($"{"ENVISIONMEDICATIONS"}_{num}_DOSAGE", "ERROR")) + " <br>";
                text += "Condition: " + WebUtility.HtmlEncode(assessment.MeVa($"{"ENVISIONMEDICATIONS"}_{num}_CONDITION", "ERROR")) +
                        " <br>";
                text += "Provider: " + WebUtility.HtmlEncode(assessment.MeVa($"{"ENVISIONMEDICATIONS"}_{num}_PROVIDER", "ERROR")) + " <br>";
                // Comments ends with " <br><br>", so each entry is separated from the next by a
                // blank line. For example, one entry named "A" gives "Name: A <br>Frequency: …
                // <br>Comments: … <br><br>".
                text += "Comments: " + WebUtility.HtmlEncode(assessment.MeVa($"{"ENVISIONMEDICATIONS"}_{num}_COMMENTS", "ERROR")) +
                        " <br><br>";
                // Only the NAME key controls the loop. Other fields missing at that index still
                // print, using whatever MeVa returns for "ERROR".
                num++;
            }

            // An empty result means no entry exists at index 0. In that case the literal "None" is
            // returned, matching the placeholder the multi-select fields use.
            if (text.Equals(""))
            {
                text = "None";
            }

            return text;
        }

        /// <summary>
        /// Uses the same contiguous-index loop as GetMedicationsHtml, but over the
        /// ENVSIONSURGERIES_n_* keys and with no labels. Each entry becomes "NAME,
        /// MONTH/YEAR&lt;br&gt;&lt;br&gt;". For example, name "Knee", month "M" and year "Y" give
        /// "Knee, M/Y&lt;br&gt;&lt;br&gt;".
        /// </summary>
        public string GetSurgeries(Assessment assessment)
        {
            string text = "";
            int num = 0;
            // The loop ends at the first index whose NAME key gives null from Me, so an index
            // skipped by a gap ends the list.
            while (assessment.Me($"{"ENVSIONSURGERIES"}_{num}_NAME") != null)
            {
                text += WebUtility.HtmlEncode(assessment.MeVa($"{"ENVSIONSURGERIES"}_{num}_NAME", "ERROR")) + ", ";
                // Month and year are read and encoded separately, then joined with "/". Each
                // passes "ERROR" as its own second argument, so one side can show "ERROR" while
                // the other shows a value.
                text += WebUtility.HtmlEncode(assessment.MeVa($"{"ENVSIONSURGERIES"}_{num}_MONTH", "ERROR")) + "/" +
                        WebUtility.HtmlEncode(assessment.MeVa($"{"ENVSIONSURGERIES"}_{num}_YEAR", "ERROR"));
                // The double break goes after the date. Entries have no trailing separator other
                // than this one.
                text += "<br><br>";
                num++;
            }

            // No entry at index 0 gives "None" instead of an empty string.
            if (text.Equals(""))
            {
                text = "None";
            }

            return text;
        }

        /// <summary>
        /// Uses the same contiguous-index loop over the ENVISIONALLERGIES_n_* keys, with three
        /// labelled, HTML-encoded lines per entry. For example, name "A", reaction "R" and severity
        /// "S" give "Name: A &lt;br&gt;Reaction: R &lt;br&gt;Severity: S &lt;br&gt;&lt;br&gt;".
        /// </summary>
        public string GetAllergies(Assessment assessment)
        {
            string text = "";
            int num = 0;
            // The loop stops at the first index whose NAME key gives null from Me, so allergies
            // after a gap in numbering are not listed.
            while (assessment.Me($"{"ENVISIONALLERGIES"}_{num}_NAME") != null)
            {
                text += "Name: " + WebUtility.HtmlEncode(assessment.MeVa($"{"ENVISIONALLERGIES"}_{num}_NAME", "ERROR")) + " <br>";
                text += "Reaction: " + WebUtility.HtmlEncode(assessment.MeVa($"{"ENVISIONALLERGIES"}_{num}_REACTION", "ERROR")) + " <br>";
                text += "Severity: " + WebUtility.HtmlEncode(assessment.MeVa($"{"ENVISIONALLERGIES"}_{num}_SEVERITY", "ERROR")) +
                        " <br><br>";
                num++;
            }

            // No allergy at index 0 gives "None".
            if (text.Equals(""))
            {
                text = "None";
            }

            return text;
        }
    }
}
