/*
 * Decides which Envision assessment questions are enabled after an answer changes, and builds the
 * extra values and scores taken from a finished assessment. QuestionAnswered reads stored answers
 * through form.Assessment and, rule by rule, calls the EnableQuestion callback with a question key
 * and true or false. Several keys are set by more than one rule, so the order of the rules decides
 * which setting a pass ends with. GetSubs starts from the base class's JObject and adds the
 * GetScore result and four body-drawing entries. GetOpioidRiskToolScore sums fixed weights over
 * ticked family, social and psychological answers plus the IsAgeBetween16And45 check, and some
 * weights change with the same ENV_PATIENT_INFORMATION_P4 answer that QuestionAnswered uses to
 * choose between S18 and S19.
 */
using System;
using ZalriNor.Data;
using ZalriNor.Helpers;
using ZalriNor.Models.Realm;
using ZalriNor.Surveys;
using ZalriNor.QuestionHandlers;
using DLToolkit.Forms.Controls;
using FFImageLoading.Forms;
using Newtonsoft.Json;
using Plugin.LocalNotifications;
using Syncfusion.SfRotator.XForms;
using Xamarin.Forms;
using Newtonsoft.Json.Linq;

namespace ZalriNor.QuestionHandlers.Envision
{
    public partial class EnvisionQuestionHandler : AbstractPelvomexQuestionHandler
    {
        /// <summary>
        /// Re-evaluates every rule on each call instead of only the rule tied to the changed
        /// answer, so each dependent key gets an explicit true or false in every branch. The
        /// exceptions are the S4 chain and E5, covered below. Where a key is set twice, the later
        /// call is the last one made in the pass, so moving a block can change what the user sees.
        /// </summary>
        public override void QuestionAnswered(Action<String, bool> EnableQuestion, PelvomexSurvey survey, PelvomexForm form)
        {
            #region Previous Opioid Therapy

            // T2 is enabled only when T1_10 equals 1. The T1_11 branch and the final else both
            // pass false, so T1_11 makes no difference on its own; it matters only in that T1_10
            // is tested first.
            if(form.Assessment.MeVaDo("ENV_TREATMENT_HISTORY_T1_10") == 1)
            {
                EnableQuestion("ENV_TREATMENT_HISTORY_T2", true);
            }
            else if(form.Assessment.MeVaDo("ENV_TREATMENT_HISTORY_T1_11") == 1)
            {
                EnableQuestion("ENV_TREATMENT_HISTORY_T2", false);
            }
            else
            {
                EnableQuestion("ENV_TREATMENT_HISTORY_T2", false); // disable if none or N/A is selected
            }

            // T3 follows T1_1 alone and does not look at T1_10 or T1_11, so T2 and T3 can both be
            // enabled in the same pass.
            if(form.Assessment.MeVaDo("ENV_TREATMENT_HISTORY_T1_1") == 1)
            {
                EnableQuestion("ENV_TREATMENT_HISTORY_T3", true);
            }
            else
            {
                EnableQuestion("ENV_TREATMENT_HISTORY_T3", false);
            }

            // Here the follow-ups open on 0 rather than 1, so a T7 value of 0 shows both T8 and T9
            // together, and any other value, 1 for example, hides both.
            if(form.Assessment.MeVaDo("ENV_TREATMENT_HISTORY_T7") == 0)
            {
                EnableQuestion("ENV_TREATMENT_HISTORY_T8", true);
                EnableQuestion("ENV_TREATMENT_HISTORY_T9", true);
            }
            else
            {
                EnableQuestion("ENV_TREATMENT_HISTORY_T8", false);
                EnableQuestion("ENV_TREATMENT_HISTORY_T9", false);
            }

            if(form.Assessment.MeVaDo("ENV_TREATMENT_HISTORY_T10") == 0)
            {
                EnableQuestion("ENV_TREATMENT_HISTORY_T11", true);
                EnableQuestion("ENV_TREATMENT_HISTORY_T12", true);
            }   
            else
            {
                EnableQuestion("ENV_TREATMENT_HISTORY_T11", false);
                EnableQuestion("ENV_TREATMENT_HISTORY_T12", false);
            }

            #endregion

            #region Medical History

            if(form.Assessment.MeVaDo("ENV_MEDICAL_HISTORY_T12") == 0)
            {
                EnableQuestion("ENV_MEDICAL_HISTORY_T13", true);
            } 
            else
            {
                EnableQuestion("ENV_MEDICAL_HISTORY_T13", false);
            }

            if(form.Assessment.MeVaDo("ENV_MEDICAL_HISTORY_T18") == 0)
            {
                EnableQuestion("ENV_MEDICAL_HISTORY_T19", true);
            }
            else
            {
                EnableQuestion("ENV_MEDICAL_HISTORY_T19", false);
            }
            #endregion

            #region Family History
            // This P21 setting is provisional: the P12 check right below runs afterwards and
            // passes false for P21 whenever P12 is not 0. So P21 ends enabled only when P13_4 is 1
            // and P12 is 0.
            if(form.Assessment.MeVaDo("ENV_FAMILY_HISTORY_P13_4") == 1)
            {
                EnableQuestion("ENV_FAMILY_HISTORY_P21", true);
            } else
            {
                EnableQuestion("ENV_FAMILY_HISTORY_P21", false);
            }

            if(form.Assessment.MeVaDo("ENV_FAMILY_HISTORY_P12") == 0)
            {
                EnableQuestion("ENV_FAMILY_HISTORY_P13", true);
            } else
            {
                EnableQuestion("ENV_FAMILY_HISTORY_P13", false);
                EnableQuestion("ENV_FAMILY_HISTORY_P21", false);
            }
            #endregion

            #region Emergency Information
            // E5 opens only for an E4 value of 7. The N/A block near the end of the method can
            // still disable E5 afterwards, and its else branch never re-enables E5, so this
            // decision stands unless E1 is N/A.
            if(form.Assessment.MeVaDo("ENV_EMERGENCY_INFORMATION_E4") == 7)
            {
                EnableQuestion("ENV_EMERGENCY_INFORMATION_E5", true);
            }
            else
            {
                EnableQuestion("ENV_EMERGENCY_INFORMATION_E5", false);
            }
            #endregion

            #region History of Present Illness
            // H4 drives three separate, mutually exclusive rules: 4 shows H5, 0 shows H6 through
            // H9, and 1 shows H11. For example, an H4 of 0 enables H6–H9 and disables H5 and H11,
            // while an H4 of 2 or 3 disables all six.
            if(form.Assessment.MeVaDo("ENV_HISTORY_OF_PROBLEM_H4") == 4)
            {
                EnableQuestion("ENV_HISTORY_OF_PROBLEM_H5", true);
            }
            else
            {
                EnableQuestion("ENV_HISTORY_OF_PROBLEM_H5", false);
            }

            if(form.Assessment.MeVaDo("ENV_HISTORY_OF_PROBLEM_H4") == 0) // None chosen
            {
                EnableQuestion("ENV_HISTORY_OF_PROBLEM_H6", true);
                EnableQuestion("ENV_HISTORY_OF_PROBLEM_H7", true);
                EnableQuestion("ENV_HISTORY_OF_PROBLEM_H8", true);
                EnableQuestion("ENV_HISTORY_OF_PROBLEM_H9", true);
            }
            else
            {
                EnableQuestion("ENV_HISTORY_OF_PROBLEM_H6", false);
                EnableQuestion("ENV_HISTORY_OF_PROBLEM_H7", false);
                EnableQuestion("ENV_HISTORY_OF_PROBLEM_H8", false);
                EnableQuestion("ENV_HISTORY_OF_PROBLEM_H9", false);
            }

            if(form.Assessment.MeVaDo("ENV_HISTORY_OF_PROBLEM_H4") == 1)
            {
                EnableQuestion("ENV_HISTORY_OF_PROBLEM_H11", true);
            }
            else
            {
                EnableQuestion("ENV_HISTORY_OF_PROBLEM_H11", false);
            }

            // H12 and H30 each gate a pair of follow-ups that appear together on 0 and disappear
            // together on any other value.
            if(form.Assessment.MeVaDo("ENV_HISTORY_OF_PROBLEM_H12") == 0)
            {
                EnableQuestion("ENV_HISTORY_OF_PROBLEM_H13", true);
                EnableQuestion("ENV_HISTORY_OF_PROBLEM_H14", true);
            }
            else
            {
                EnableQuestion("ENV_HISTORY_OF_PROBLEM_H13", false);
                EnableQuestion("ENV_HISTORY_OF_PROBLEM_H14", false);
            }

            if(form.Assessment.MeVaDo("ENV_HISTORY_OF_PROBLEM_H30") == 0)
            {
                EnableQuestion("ENV_HISTORY_OF_PROBLEM_H31", true);
                EnableQuestion("ENV_HISTORY_OF_PROBLEM_H32", true);
            }
            else
            {
                EnableQuestion("ENV_HISTORY_OF_PROBLEM_H31", false);
                EnableQuestion("ENV_HISTORY_OF_PROBLEM_H32", false);
            }
            #endregion

            #region Treatment History
            // T7 and T8 are set here from T1 and then again by the T6 check that follows. The T6
            // calls come last, so in effect T6 alone decides T7 and T8, whatever T1 holds.
            if(form.Assessment.MeVaDo("ENV_TREATMENT_HISTORY_T1") == 0)
            {
                EnableQuestion("ENV_HISTORY_OF_PROBLEM_T7", true);
                EnableQuestion("ENV_HISTORY_OF_PROBLEM_T8", true);
            }
            else
            {
                EnableQuestion("ENV_HISTORY_OF_PROBLEM_T7", false);
                EnableQuestion("ENV_HISTORY_OF_PROBLEM_T8", false);
            }

            if(form.Assessment.MeVaDo("ENV_TREATMENT_HISTORY_T6") == 0)
            {
                EnableQuestion("ENV_HISTORY_OF_PROBLEM_T7", true);
                EnableQuestion("ENV_HISTORY_OF_PROBLEM_T8", true);
            }
            else
            {
                EnableQuestion("ENV_HISTORY_OF_PROBLEM_T7", false);
                EnableQuestion("ENV_HISTORY_OF_PROBLEM_T8", false);
            }

            // The remaining Treatment History rules follow the same pattern, one source key and
            // its follow-ups, each opened only when the source value is 0.
            if(form.Assessment.MeVaDo("ENV_TREATMENT_HISTORY_T9") == 0)
            {
                EnableQuestion("ENV_HISTORY_OF_PROBLEM_T10", true);
                EnableQuestion("ENV_HISTORY_OF_PROBLEM_T11", true);
            }
            else
            {
                EnableQuestion("ENV_HISTORY_OF_PROBLEM_T10", false);
                EnableQuestion("ENV_HISTORY_OF_PROBLEM_T11", false);
            }

            if(form.Assessment.MeVaDo("ENV_TREATMENT_HISTORY_T12") == 0)
            {
                EnableQuestion("ENV_HISTORY_OF_PROBLEM_T13", true);
            }
            else
            {
                EnableQuestion("ENV_HISTORY_OF_PROBLEM_T13", false);
            }

            if(form.Assessment.MeVaDo("ENV_TREATMENT_HISTORY_T18") == 0)
            {
                EnableQuestion("ENV_HISTORY_OF_PROBLEM_T19", true);
            }
            else
            {
                EnableQuestion("ENV_HISTORY_OF_PROBLEM_T19", false); 
            }
            
            if(form.Assessment.MeVaDo("ENV_TREATMENT_HISTORY_T22") == 0)
            {
                EnableQuestion("ENV_HISTORY_OF_PROBLEM_T23", true);
            }
            else
            {
                EnableQuestion("ENV_HISTORY_OF_PROBLEM_T23", false);
            }
            #endregion

            #region Social History
            if(form.Assessment.MeVaDo("ENV_SOCIAL_HISTORY_S13_6") == 1)
            {
                EnableQuestion("ENV_SOCIAL_HISTORY_S14", true);
            }
            else
            {
                EnableQuestion("ENV_SOCIAL_HISTORY_S14", false);
            }
            #endregion

            #region Past Medical History
            // P4 opens only for a P3 value of 9. It reads P3's stored value alone, so P4 can be
            // enabled here even when the P2 block further down disables P3 itself.
            if(form.Assessment.MeVaDo("ENV_PAST_MEDICAL_HISTORY_P3") == 9)
            {
                EnableQuestion("ENV_PAST_MEDICAL_HISTORY_P4", true);
            }
            else
            {
                EnableQuestion("ENV_PAST_MEDICAL_HISTORY_P4", false);
            }

            if(form.Assessment.MeVaDo("ENV_TREATMENT_HISTORY_P7") == 0)
            {
                EnableQuestion("ENV_HISTORY_OF_PROBLEM_P8", true);
            }
            else
            {
                EnableQuestion("ENV_HISTORY_OF_PROBLEM_P8", false);
            }

            if(form.Assessment.MeVaDo("ENV_TREATMENT_HISTORY_P9") == 0)
            {
                EnableQuestion("ENV_HISTORY_OF_PROBLEM_P10", true);
            }
            else
            {
                EnableQuestion("ENV_HISTORY_OF_PROBLEM_P10", false);
            }

            if(form.Assessment.MeVaDo("ENV_TREATMENT_HISTORY_P12") == 0)
            {
                EnableQuestion("ENV_HISTORY_OF_PROBLEM_P13", true);
            }
            else
            {
                EnableQuestion("ENV_HISTORY_OF_PROBLEM_P13", false);
            }

            // When S1 is not 0, S17 is hidden as well, as a follow-up further down the chain. The
            // Social History block below shows it when S2_4 is ticked.
            if(form.Assessment.MeVaDo("ENV_SOCIAL_HISTORY_S1") == 0)
            {
                EnableQuestion("ENV_SOCIAL_HISTORY_S2", true);
            }
            else
            {
                EnableQuestion("ENV_SOCIAL_HISTORY_S2", false);
                // Both branches of the S2_4 check at the end of the method call EnableQuestion for
                // S17, so that later call is the one this pass ends with for S17.
                EnableQuestion("ENV_SOCIAL_HISTORY_S17", false);
            }
            
            if(form.Assessment.MeVaDo("ENV_PAST_MEDICAL_HISTORY_P7") == 0)
            {
                EnableQuestion("ENV_PAST_MEDICAL_HISTORY_P8", true);
            }
            else
            {
                EnableQuestion("ENV_PAST_MEDICAL_HISTORY_P8", false);
            }

            if(form.Assessment.MeVaDo("ENV_PAST_MEDICAL_HISTORY_P9") == 0)
            {
                EnableQuestion("ENV_PAST_MEDICAL_HISTORY_P10", true);
            }
            else
            {
                EnableQuestion("ENV_PAST_MEDICAL_HISTORY_P10", false);
            }
            
            #endregion

            #region Patient Information
            // P5 opens its follow-up on 7 and P7 on 2; every other value, including 0, hides the
            // follow-up.
            if(form.Assessment.MeVaDo("ENV_PATIENT_INFORMATION_P5") == 7)
            {
                EnableQuestion("ENV_PATIENT_INFORMATION_P6", true);
            }
            else
            {
                EnableQuestion("ENV_PATIENT_INFORMATION_P6", false);
            }

            if(form.Assessment.MeVaDo("ENV_PATIENT_INFORMATION_P7") == 2)
            {
                EnableQuestion("ENV_PATIENT_INFORMATION_P8", true);
            }
            else
            {
                EnableQuestion("ENV_PATIENT_INFORMATION_P8", false);
            }

            if(form.Assessment.MeVaDo("ENV_PATIENT_INFORMATION_P21") == 0)
            {
                EnableQuestion("ENV_PATIENT_INFORMATION_P22", true);
                EnableQuestion("ENV_PATIENT_INFORMATION_P23", true);
            }
            else
            {
                EnableQuestion("ENV_PATIENT_INFORMATION_P22", false);
                EnableQuestion("ENV_PATIENT_INFORMATION_P23", false);
            }

            // One answer gates seven questions, P25 through P31. All of them are enabled only when
            // P24 is 3, and all are disabled for any other value.
            if(form.Assessment.MeVaDo("ENV_PATIENT_INFORMATION_P24") == 3)
            {
                EnableQuestion("ENV_PATIENT_INFORMATION_P25", true);
                EnableQuestion("ENV_PATIENT_INFORMATION_P26", true);
                EnableQuestion("ENV_PATIENT_INFORMATION_P27", true);
                EnableQuestion("ENV_PATIENT_INFORMATION_P28", true);
                EnableQuestion("ENV_PATIENT_INFORMATION_P29", true);
                EnableQuestion("ENV_PATIENT_INFORMATION_P30", true);
                EnableQuestion("ENV_PATIENT_INFORMATION_P31", true);
            }
            else
            {
                EnableQuestion("ENV_PATIENT_INFORMATION_P25", false);
                EnableQuestion("ENV_PATIENT_INFORMATION_P26", false);
                EnableQuestion("ENV_PATIENT_INFORMATION_P27", false);
                EnableQuestion("ENV_PATIENT_INFORMATION_P28", false);
                EnableQuestion("ENV_PATIENT_INFORMATION_P29", false);
                EnableQuestion("ENV_PATIENT_INFORMATION_P30", false);
                EnableQuestion("ENV_PATIENT_INFORMATION_P31", false);
            }
            #endregion

            #region Nested Conditional for Past Medical History Questions

            // P2 at 0 enables P3, P5 and P6. This block runs after the P3-based rule for P4, which
            // does not check whether P3 is enabled.
            if(form.Assessment.MeVaDo("ENV_PAST_MEDICAL_HISTORY_P2") == 0)
            {
                EnableQuestion("ENV_PAST_MEDICAL_HISTORY_P3", true);
                EnableQuestion("ENV_PAST_MEDICAL_HISTORY_P5", true);
                EnableQuestion("ENV_PAST_MEDICAL_HISTORY_P6", true);
            }
            else
            {
                EnableQuestion("ENV_PAST_MEDICAL_HISTORY_P3", false);
                EnableQuestion("ENV_PAST_MEDICAL_HISTORY_P5", false);
                EnableQuestion("ENV_PAST_MEDICAL_HISTORY_P6", false);
            }

            #endregion

            #region Review of Systems
            // Exactly one of S18 and S19 is enabled in each pass: S19 when P4 is 0, S18 otherwise.
            // GetOpioidRiskToolScore uses the same P4 = 0 test to change some of its weights.
            if(form.Assessment.MeVaDo("ENV_PATIENT_INFORMATION_P4") == 0)
            {
                EnableQuestion("ENV_REVIEW_OF_SYSTEM_S18", false);
                EnableQuestion("ENV_REVIEW_OF_SYSTEM_S19", true);
            }
            else
            {
                EnableQuestion("ENV_REVIEW_OF_SYSTEM_S18", true);
                EnableQuestion("ENV_REVIEW_OF_SYSTEM_S19", false);
            }
            #endregion

            #region History of Present Illness
            if(form.Assessment.MeVaDo("ENV_HISTORY_OF_PROBLEM_H18") == 0)
            {
                EnableQuestion("ENV_HISTORY_OF_PROBLEM_H34", true);
            }
            else
            {
                EnableQuestion("ENV_HISTORY_OF_PROBLEM_H34", false);
            }

            #endregion

            #region Social History

            // This is the last call for S17 in the method, so S2_4 decides S17 regardless of the
            // earlier S1 rule.
            if(form.Assessment.MeVaDo("ENV_SOCIAL_HISTORY_S2_4") == 1)
            {
                EnableQuestion("ENV_SOCIAL_HISTORY_S17", true);
            }
            else
            {
                EnableQuestion("ENV_SOCIAL_HISTORY_S17", false);
            }
            #endregion
            #region Conditional Disabling Emergency Information Questions when user chooses N/A as answer

            // This rule compares the string from MeVa against "N/A" instead of a number. Passing
            // "" as the second argument keeps the Equals call off a literal null argument. The
            // else branch enables E2–E4 but leaves E5 as the E4 rule earlier set it.
            if(form.Assessment.MeVa("ENV_EMERGENCY_INFORMATION_E1","").Equals("N/A"))
            {
                EnableQuestion("ENV_EMERGENCY_INFORMATION_E2", false);
                EnableQuestion("ENV_EMERGENCY_INFORMATION_E3", false);
                EnableQuestion("ENV_EMERGENCY_INFORMATION_E4", false);
                EnableQuestion("ENV_EMERGENCY_INFORMATION_E5", false);
            }
            else
            {
                EnableQuestion("ENV_EMERGENCY_INFORMATION_E2", true);
                EnableQuestion("ENV_EMERGENCY_INFORMATION_E3", true);
                EnableQuestion("ENV_EMERGENCY_INFORMATION_E4", true);
            }

            #endregion

            #region Conditional Disabling Social History and Patient Information Questions when user selects N/A as answer

            // S4 has three handled values: 0 hides S5 and S6, 1 shows both, and 2 shows S6 only.
            // For any other value none of the branches runs, so this pass makes no EnableQuestion
            // call for S5 or S6.
            if(form.Assessment.MeVaDo("ENV_SOCIAL_HISTORY_S4") == 0)
            {
                EnableQuestion("ENV_SOCIAL_HISTORY_S5", false);
                EnableQuestion("ENV_SOCIAL_HISTORY_S6", false);
            }
            else if(form.Assessment.MeVaDo("ENV_SOCIAL_HISTORY_S4") == 1)
            {
                EnableQuestion("ENV_SOCIAL_HISTORY_S5", true);
                EnableQuestion("ENV_SOCIAL_HISTORY_S6", true);
            }
            else if(form.Assessment.MeVaDo("ENV_SOCIAL_HISTORY_S4") == 2)
            {
                EnableQuestion("ENV_SOCIAL_HISTORY_S5", false);
                EnableQuestion("ENV_SOCIAL_HISTORY_S6", true);
            }


            // This rule is inverted relative to most others: a value of 0 hides S8, and anything
            // else shows it.
            if (form.Assessment.MeVaDo("ENV_SOCIAL_HISTORY_S7") == 0)
            {
                EnableQuestion("ENV_SOCIAL_HISTORY_S8", false);
            }
            else
            {
                EnableQuestion("ENV_SOCIAL_HISTORY_S8", true);
            }

            // P20 is disabled either when MeVa gives "N/A" or when Me returns null for P19. Both
            // tests must fail for P20 to be enabled. The P15/P16 and P17/P18 rules below follow
            // the same two-test shape.
            if (form.Assessment.MeVa("ENV_PATIENT_INFORMATION_P19", "").Equals("N/A") || form.Assessment.Me("ENV_PATIENT_INFORMATION_P19") == null)
            {
                EnableQuestion("ENV_PATIENT_INFORMATION_P20", false);
            }
            else
            {
                EnableQuestion("ENV_PATIENT_INFORMATION_P20", true);
            }

            if (form.Assessment.MeVa("ENV_PATIENT_INFORMATION_P15", "").Equals("N/A") || form.Assessment.Me("ENV_PATIENT_INFORMATION_P15") == null)
            {
                EnableQuestion("ENV_PATIENT_INFORMATION_P16", false);
            }
            else
            {
                EnableQuestion("ENV_PATIENT_INFORMATION_P16", true);
            }

            if (form.Assessment.MeVa("ENV_PATIENT_INFORMATION_P17", "").Equals("N/A") || form.Assessment.Me("ENV_PATIENT_INFORMATION_P17") == null)
            {
                EnableQuestion("ENV_PATIENT_INFORMATION_P18", false);
            }
            else
            {
                EnableQuestion("ENV_PATIENT_INFORMATION_P18", true);
            }

            #endregion

            // From here on, each rule opens one follow-up only when a single sub-key equals 1 and
            // disables it otherwise.
            if (form.Assessment.MeVaDo("ENV_REVIEW_OF_SYSTEM_S17_12") == 1)
            {
                EnableQuestion("ENV_REVIEW_OF_SYSTEM_S20", true);
            }
            else
            {
                EnableQuestion("ENV_REVIEW_OF_SYSTEM_S20", false);
            }
            
            // This rule reads its key with MeVaInt while its neighbours use MeVaDo; the comparison
            // is still against 1.
            if (form.Assessment.MeVaInt("ENV_REVIEW_OF_SYSTEM_S18_10") == 1 )
            {
                EnableQuestion("ENV_REVIEW_OF_SYSTEM_S21", true);
            }
            else
            {
                EnableQuestion("ENV_REVIEW_OF_SYSTEM_S21", false);
            }

            if (form.Assessment.MeVaDo("ENV_PAST_MEDICAL_HISTORY_P11_11") == 1)
            {
                EnableQuestion("ENV_PAST_MEDICAL_HISTORY_P19", true);
            }
            else
            {
                EnableQuestion("ENV_PAST_MEDICAL_HISTORY_P19", false);
            }

            if (form.Assessment.MeVaDo("ENV_PAST_MEDICAL_HISTORY_P12_8") == 1)
            {
                EnableQuestion("ENV_PAST_MEDICAL_HISTORY_P20", true);
            }
            else
            {
                EnableQuestion("ENV_PAST_MEDICAL_HISTORY_P20", false);
            }

            if (form.Assessment.MeVaDo("ENV_PAST_MEDICAL_HISTORY_P13_8") == 1)
            {
                EnableQuestion("ENV_PAST_MEDICAL_HISTORY_P21", true);
            }
            else
            {
                EnableQuestion("ENV_PAST_MEDICAL_HISTORY_P21", false);
            }

            if (form.Assessment.MeVaDo("ENV_PAST_MEDICAL_HISTORY_P14_3") == 1)
            {
                EnableQuestion("ENV_PAST_MEDICAL_HISTORY_P22", true);
            }
            else
            {
                EnableQuestion("ENV_PAST_MEDICAL_HISTORY_P22", false);
            }

            if (form.Assessment.MeVaDo("ENV_PAST_MEDICAL_HISTORY_P14_4") == 1)
            {
                EnableQuestion("ENV_PAST_MEDICAL_HISTORY_P23", true);
            }
            else
            {
                EnableQuestion("ENV_PAST_MEDICAL_HISTORY_P23", false);
            }

            if (form.Assessment.MeVaDo("ENV_PAST_MEDICAL_HISTORY_P15_4") == 1)
            {
                EnableQuestion("ENV_PAST_MEDICAL_HISTORY_P24", true);
            }
            else
            {
                EnableQuestion("ENV_PAST_MEDICAL_HISTORY_P24", false);
            }

            if (form.Assessment.MeVaDo("ENV_PAST_MEDICAL_HISTORY_P16_10") == 1)
            {
                EnableQuestion("ENV_PAST_MEDICAL_HISTORY_P25", true);
            }
            else
            {
                EnableQuestion("ENV_PAST_MEDICAL_HISTORY_P25", false);
            }

            if (form.Assessment.MeVaDo("ENV_PAST_MEDICAL_HISTORY_P17_9") == 1)
            {
                EnableQuestion("ENV_PAST_MEDICAL_HISTORY_P26", true);
            }
            else
            {
                EnableQuestion("ENV_PAST_MEDICAL_HISTORY_P26", false);
            }

            if (form.Assessment.MeVaDo("ENV_PAST_MEDICAL_HISTORY_P18_7") == 1)
            {
                EnableQuestion("ENV_PAST_MEDICAL_HISTORY_P27", true);
            }
            else
            {
                EnableQuestion("ENV_PAST_MEDICAL_HISTORY_P27", false);
            }

            // The three family-history rules check sub-key _35 of P15, P17 and P19 and open P16,
            // P18 and P20 respectively.
            if (form.Assessment.MeVaDo("ENV_FAMILY_HISTORY_P15_35") == 1)
            {
                EnableQuestion("ENV_FAMILY_HISTORY_P16", true);
            }
            else
            {
                EnableQuestion("ENV_FAMILY_HISTORY_P16", false);
            }

            if (form.Assessment.MeVaDo("ENV_FAMILY_HISTORY_P17_35") == 1)
            {
                EnableQuestion("ENV_FAMILY_HISTORY_P18", true);
            }
            else
            {
                EnableQuestion("ENV_FAMILY_HISTORY_P18", false);
            }

            if (form.Assessment.MeVaDo("ENV_FAMILY_HISTORY_P19_35") == 1)
            {
                EnableQuestion("ENV_FAMILY_HISTORY_P20", true);
            }
            else
            {
                EnableQuestion("ENV_FAMILY_HISTORY_P20", false);
            }
        }

        /// <summary>
        /// Returns the base class's substitution object with the score and the four rendered body
        /// drawings added. JObject.Add throws if a property of the same name already exists, so the
        /// base result must not already contain any of these five keys.
        /// </summary>
        public override JObject GetSubs(Assessment assessment)
        {
            JObject jsonList = base.GetSubs(assessment);
            // GetScore's double result is stored as a JSON number under the PEG_ASSESSMENT_SCORE
            // key.
            jsonList.Add("PEG_ASSESSMENT_SCORE", GetScore(assessment));
            // Each view's stored value, or "" when MeVa gives the fallback, goes through
            // Utils.GetPathsHtmlAsString with the same 300 argument for all four views.
            jsonList.Add("ENVISION_BODY_DRAW_FRONT", Utils.GetPathsHtmlAsString(assessment.MeVa("ENVISION_BODY_DRAW_FRONT", ""), 300));
            jsonList.Add("ENVISION_BODY_DRAW_BACK", Utils.GetPathsHtmlAsString(assessment.MeVa("ENVISION_BODY_DRAW_BACK", ""), 300));
            jsonList.Add("ENVISION_BODY_DRAW_LEFT", Utils.GetPathsHtmlAsString(assessment.MeVa("ENVISION_BODY_DRAW_LEFT", ""), 300));
            jsonList.Add("ENVISION_BODY_DRAW_RIGHT", Utils.GetPathsHtmlAsString(assessment.MeVa("ENVISION_BODY_DRAW_RIGHT", ""), 300));

            return jsonList;
        }

        /// <summary>
        /// Always divides by 3, so the result is the mean of H23, H24 and H25 only when all three
        /// hold values. For example, ratings 6, 4 and 8 give 18 / 3 = 6.
        /// </summary>
        public override double GetScore(Assessment assessment)
        {
            double score = 0;

            // average of the three pain rating answers
            score += assessment.MeVaDo("ENV_HISTORY_OF_PROBLEM_H23", 0) + assessment.MeVaDo("ENV_HISTORY_OF_PROBLEM_H24", 0) + assessment.MeVaDo("ENV_HISTORY_OF_PROBLEM_H25", 0);

            return score / 3;
        }

        /// <summary>
        /// Adds fixed weights for each answer equal to 1, plus one point for age. When P4 is 0,
        /// family items P13_1 and P13_2 both count 3 and S3 counts 0. Otherwise they count 1 and 2
        /// and S3 counts 3. For example, P13_1, S2_2 and S3 ticked and age 30 give 3 + 4 + 1 + 0 =
        /// 8 when P4 is 0, and 1 + 4 + 1 + 3 = 9 otherwise.
        /// </summary>
        public double GetOpioidRiskToolScore(Assessment assessment)
        {
            double score = 0;
            // do we show recommended therapies for patients?
            bool showRecommendedTherapies = assessment.MeVaDo("ENV_PATIENT_INFORMATION_P4") == 0;

            // family history
            if (assessment.MeVaDo("ENV_FAMILY_HISTORY_P13_1") == 1)
            {
                // The ternary picks the weight per item, so the same tick can be worth 3 or 1
                // depending on P4 alone.
                score += showRecommendedTherapies ? 3 : 1;
            }

            if (assessment.MeVaDo("ENV_FAMILY_HISTORY_P13_2") == 1)
            {
                score += showRecommendedTherapies ? 3 : 2;
            }

            if (assessment.MeVaDo("ENV_FAMILY_HISTORY_P13_3") == 1)
            {
                // P13_3 counts 4 whatever P4 holds, as do the three personal-history items below,
                // which count 3, 4 and 5.
                score += 4;
            }

            // personal history
            if (assessment.MeVaDo("ENV_SOCIAL_HISTORY_S2_1") == 1)
            {
                score += 3;
            }

            if (assessment.MeVaDo("ENV_SOCIAL_HISTORY_S2_2") == 1)
            {
                score += 4;
            }

            if (assessment.MeVaDo("ENV_SOCIAL_HISTORY_S2_3") == 1)
            {
                score += 5;
            }

            // An unreadable or missing birth date adds nothing here, because the helper returns
            // false in that case.
            if (IsAgeBetween16And45(assessment))
            {
                score += 1;
            }

            if (assessment.MeVaDo("ENV_SOCIAL_HISTORY_S3") == 1)
            {
                // When P4 is 0 this item is ticked but scores nothing, which keeps the maximum at
                // 32 in both cases: 3+3+4+3+4+5+1+0+8+1 or 1+2+4+3+4+5+1+3+8+1.
                score += showRecommendedTherapies ? 0 : 3;
            }

            //
            // psychological disease
            //
            if (assessment.MeVaDo("ENV_PAST_MEDICAL_HISTORY_P17_2") == 1)
            {
                // Psychological items P17_2, P17_6, P17_7 and P17_8 count 2 each, and P17_1 below
                // counts 1.
                score += 2;
            }

            if (assessment.MeVaDo("ENV_PAST_MEDICAL_HISTORY_P17_6") == 1)
            {
                score += 2;
            }

            if (assessment.MeVaDo("ENV_PAST_MEDICAL_HISTORY_P17_7") == 1)
            {
                score += 2;
            }

            if (assessment.MeVaDo("ENV_PAST_MEDICAL_HISTORY_P17_8") == 1)
            {
                score += 2;
            }

            if (assessment.MeVaDo("ENV_PAST_MEDICAL_HISTORY_P17_1") == 1)
            {
                score++;
            }

            // Every check tests a separate key for 1, so the total ranges from 0 to 32 and does
            // not depend on the order of the checks.
            return score;
        }

        /// <summary>
        /// The range is inclusive: patients aged exactly 16 or exactly 45 both count.
        /// </summary>
        private bool IsAgeBetween16And45(Assessment assessment)
        {
            DateTime birthDate;
            // DateTime.TryParse uses the current culture, so how a day/month-ordered date is read
            // depends on the device settings. An empty string from the "" fallback fails to parse
            // and returns false.
            if (!DateTime.TryParse(assessment.MeVa("ENV_PATIENT_INFORMATION_P3", ""), out birthDate))
            {
                return false;
            }
            var age = ConversionHelpers.CalculateAge(birthDate);
            // The age comes from ConversionHelpers.CalculateAge; with a birth date that parses,
            // only ages from 16 to 45 return true.
            return age >= 16 && age <= 45;
        }
    }
}
