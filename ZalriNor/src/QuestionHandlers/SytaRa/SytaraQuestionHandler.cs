/*
 * Builds a three-part patient intake questionnaire (profile, medical history, present illness),
 * switches its follow-up questions on or off from stored answers, and fills the substitution
 * values for an HTML report. The constructor registers each question once through Init, in the
 * order written. QuestionAnswered reads answers from form.Assessment by question id and calls the
 * supplied EnableQuestion callback. GetSubs reads the same ids from an Assessment and emits
 * JObject keys of the form _ID_ or _ID_value_ set to "checked", plus HTML text from GetSurgeries
 * and GetMedicationsHtml. The id strings are the only link between the three methods, so renaming
 * one in Init means changing the matching checks and report keys as well.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using ZalriNor.Constants;
using ZalriNor.Extensions;
using ZalriNor.Models.Question;
using ZalriNor.Models.Realm;
using ZalriNor.Resources;
using ZalriNor.Surveys;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;

namespace ZalriNor.QuestionHandlers.SytaRa
{
    /// <summary>
    /// Question handler built on AbstractPelvomexQuestionHandler; it overrides QuestionAnswered and
    /// GetSubs, and all of its question ids begin with the text of one of the three section
    /// constants below.
    /// </summary>
    public class SytaraQuestionHandler : AbstractPelvomexQuestionHandler
    {
        /// <summary>
        /// Each section constant's value is spelled exactly like its name, and the ids registered
        /// in Init use that text as a prefix, e.g. SYTARA_PROFILE_P1 starts with SYTARA_PROFILE.
        /// </summary>
        public const string SYTARA_PROFILE = "SYTARA_PROFILE";
        public const string SYTARA_MEDICAL_HISTORY = "SYTARA_MEDICAL_HISTORY";
        public const string SYTARA_PRESENT_ILLNESS = "SYTARA_PRESENT_ILLNESS";

        /// <summary>
        /// Labels come from QuestionHandlerStrings as they resolve while Init runs, stored under
        /// the given lang key. GetSurgeries depends on this, setting QuestionHandlerStrings.Culture
        /// to en-US before it calls this constructor.
        /// </summary>
        public SytaraQuestionHandler(LANG lang) : base()
        {
            Init(lang);
        }

        /// <summary>
        /// Same question set as the other constructor, with LANG.EN as the key for every AddText
        /// and AddPlaceholder call.
        /// </summary>
        public SytaraQuestionHandler() { Init(LANG.EN); }

        /// <summary>
        /// Registers the questions section by section. Single-choice questions get an
        /// AnswerValueList whose options carry the values 0.0, 1.0, 2.0 and so on, in the order
        /// added. Multiple-choice questions get a MultipleChoiceList whose items are questions with
        /// their own ids, each added with 1.0. QuestionAnswered and GetSubs compare against exactly
        /// these numbers and ids, so reordering options or renumbering ids changes what they match.
        /// </summary>
        void Init(LANG lang) {
            // Only questions given Options = defaultOptions are marked Mandatory by this code;
            // questions built without that initializer keep whatever options PelvomexQuestion
            // gives them.
            var defaultOptions = new PelvomexQuestionOptions { Mandatory = true };
            /// PATIENT PROFILE
            this.AddQuestion(new PelvomexQuestion($"SYTARA_PROFILE_P1", QuestionType.TEXT) 
                {Options = defaultOptions}
                .AddText(lang, QuestionHandlerStrings.SytaRa_PatientProfile_Name ??  "")
                .AddPlaceholder(lang, "e.g., John M. Jones")
            );
            // No Options initializer here, so this question is not marked mandatory.
            // AddPlaceholder and AddText are chained in either order across this method; each call
            // hands back the question so the chain can continue into AddQuestion.
            this.AddQuestion(new PelvomexQuestion($"SYTARA_PROFILE_P2", QuestionType.TEXT)
                .AddPlaceholder(lang, "e.g., Johnny")
                .AddText(lang, QuestionHandlerStrings.SytaRa_PatientProfile_PreferredName ??  "")
            );
            // Unlike P1, this label has no ?? "" fallback, so a null resource string is passed
            // straight to AddText.
            this.AddQuestion(new PelvomexQuestion($"SYTARA_PROFILE_P3", QuestionType.ADDRESS) 
                {Options = defaultOptions}
                .AddText(lang, QuestionHandlerStrings.SytaRa_PatientProfile_Address)
            );
            // The date-of-birth resource string is used both as the label and as the placeholder.
            this.AddQuestion(new PelvomexQuestion($"SYTARA_PROFILE_P4", QuestionType.DATE) 
                {Options = defaultOptions}
                .AddText(lang, QuestionHandlerStrings.SytaRa_PatientProfile_DateOfBirth)
                .AddPlaceholder(lang, QuestionHandlerStrings.SytaRa_PatientProfile_DateOfBirth)
            );
            // Gender options carry 0.0, 1.0 and 2.0. QuestionAnswered hides H33 only when P5 holds
            // 0.0, the value of the G1 option; 1.0, 2.0 or the -1.0 default for no answer all
            // enable H33.
            AnswerValueList sytaraPP_P5 = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair((double) 0).AddText(lang, QuestionHandlerStrings.SytaRa_PatientProfile_Gender_G1))
                .Add(new ValuePair((double) 1).AddText(lang, QuestionHandlerStrings.SytaRa_PatientProfile_Gender_G2))
                .Add(new ValuePair((double) 2).AddText(lang, QuestionHandlerStrings.SytaRa_PatientProfile_Gender_G3));
            this.AddQuestion(new PelvomexQuestion($"SYTARA_PROFILE_P5", sytaraPP_P5) 
                {Options = defaultOptions}
                .AddText(lang, QuestionHandlerStrings.SytaRa_PatientProfile_Gender)
            );
            // SSN question has no Options initializer, so it is optional as far as this code sets
            // it.
            this.AddQuestion(new PelvomexQuestion($"SYTARA_PROFILE_P6", QuestionType.SSN)
                .AddText(lang, QuestionHandlerStrings.SytaRa_PatientProfile_SSN)
            );
            // Each of the three phone questions (P7, P8, P9) has its own sample number as
            // placeholder; only the last digit differs between them.
            this.AddQuestion(new PelvomexQuestion($"SYTARA_PROFILE_P7", QuestionType.PHONE)
                .AddPlaceholder(lang, "123-456-7890")
                .AddText(lang, QuestionHandlerStrings.SytaRa_PatientProfile_HomePhone)
            );
            this.AddQuestion(new PelvomexQuestion($"SYTARA_PROFILE_P8", QuestionType.PHONE)
                .AddPlaceholder(lang, "123-456-7891")
                .AddText(lang, QuestionHandlerStrings.SytaRa_PatientProfile_MobilePhone)
            );
            this.AddQuestion(new PelvomexQuestion($"SYTARA_PROFILE_P9", QuestionType.PHONE)
                .AddPlaceholder(lang, "123-456-7892")
                .AddText(lang, QuestionHandlerStrings.SytaRa_PatientProfile_WorkPhone)
            );
            this.AddQuestion(new PelvomexQuestion($"SYTARA_PROFILE_P10", QuestionType.EMAIL)
                .AddPlaceholder(lang, "example@email.com")
                .AddText(lang, QuestionHandlerStrings.SytaRa_PatientProfile_Email)
            );
            // Contact options reuse the label strings of P10, P7, P8 and P9, in that order, with
            // values 0.0 to 3.0. GetSubs turns the chosen value into a key such as
            // _SYTARA_PROFILE_P11_0_ for the email option.
            AnswerValueList preferredMethodOfContactAnswerList = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0.0).AddText(lang, QuestionHandlerStrings.SytaRa_PatientProfile_Email))
                .Add(new ValuePair(1.0).AddText(lang, QuestionHandlerStrings.SytaRa_PatientProfile_HomePhone))
                .Add(new ValuePair(2.0).AddText(lang, QuestionHandlerStrings.SytaRa_PatientProfile_MobilePhone))
                .Add(new ValuePair(3.0).AddText(lang, QuestionHandlerStrings.SytaRa_PatientProfile_WorkPhone));
            this.AddQuestion(new PelvomexQuestion($"SYTARA_PROFILE_P11", preferredMethodOfContactAnswerList) {Options = defaultOptions}
                .AddText(lang, QuestionHandlerStrings.SytaRa_PatientProfile_PreferredMethodOfContact)
            );
            // Four marital-status options, values 0.0 to 3.0; the chosen one appears in the report
            // as _SYTARA_PROFILE_P12_<value>_.
            AnswerValueList maritalStatusAnswerList = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0.0).AddText(lang, QuestionHandlerStrings.SytaRa_PatientProfile_MaritialStatus_S1))
                .Add(new ValuePair(1.0).AddText(lang, QuestionHandlerStrings.SytaRa_PatientProfile_MaritialStatus_S2))
                .Add(new ValuePair(2.0).AddText(lang, QuestionHandlerStrings.SytaRa_PatientProfile_MaritialStatus_S3))
                .Add(new ValuePair(3.0).AddText(lang, QuestionHandlerStrings.SytaRa_PatientProfile_MaritialStatus_S4));
            this.AddQuestion(new PelvomexQuestion($"SYTARA_PROFILE_P12", maritalStatusAnswerList) {Options = defaultOptions}
                .AddText(lang, QuestionHandlerStrings.SytaRa_PatientProfile_MaritialStatus)
            );
            // Yes is 0.0, No is 1.0 and NA is 2.0. Only the 0.0 answer enables the occupation
            // question P14 in QuestionAnswered.
            AnswerValueList employedAnswerList = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0.0).AddText(lang, QuestionHandlerStrings.SytaRa_PatientProfile_Yes))
                .Add(new ValuePair(1.0).AddText(lang, QuestionHandlerStrings.SytaRa_PatientProfile_No))
                .Add(new ValuePair(2.0).AddText(lang, QuestionHandlerStrings.SytaRa_PatientProfile_NA));
            // P13 is optional here, so P14 can stay disabled if the question is never answered,
            // because the -1.0 default is not 0.0.
            this.AddQuestion(new PelvomexQuestion($"SYTARA_PROFILE_P13", employedAnswerList)
                .AddText(lang, QuestionHandlerStrings.SytaRa_PatientProfile_Employed)
            );
            // P14 is switched by P13 in QuestionAnswered.
            this.AddQuestion(new PelvomexQuestion($"SYTARA_PROFILE_P14", QuestionType.TEXT)
                .AddPlaceholder(lang, "e.g., Teacher")
                .AddText(lang, QuestionHandlerStrings.SytaRa_PatientProfile_Occupation)
            );
            // Seven options, values 0.0 to 6.0; as a single-choice list it stores one value, so
            // the report gets one _SYTARA_PROFILE_P15_<value>_ key.
            AnswerValueList raceAndEthnicitySelector = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0.0).AddText(lang, QuestionHandlerStrings.SytaRa_PatientProfile_RaceAndEthnicity_R1))
                .Add(new ValuePair(1.0).AddText(lang, QuestionHandlerStrings.SytaRa_PatientProfile_RaceAndEthnicity_R2))
                .Add(new ValuePair(2.0).AddText(lang, QuestionHandlerStrings.SytaRa_PatientProfile_RaceAndEthnicity_R3))
                .Add(new ValuePair(3.0).AddText(lang, QuestionHandlerStrings.SytaRa_PatientProfile_RaceAndEthnicity_R4))
                .Add(new ValuePair(4.0).AddText(lang, QuestionHandlerStrings.SytaRa_PatientProfile_RaceAndEthnicity_R5))
                .Add(new ValuePair(5.0).AddText(lang, QuestionHandlerStrings.SytaRa_PatientProfile_RaceAndEthnicity_R6))
                .Add(new ValuePair(6.0).AddText(lang, QuestionHandlerStrings.SytaRa_PatientProfile_RaceAndEthnicity_R7));
            this.AddQuestion(new PelvomexQuestion($"SYTARA_PROFILE_P15", raceAndEthnicitySelector) {Options = defaultOptions}
                .AddText(lang, QuestionHandlerStrings.SytaRa_PatientProfile_RaceAndEthnicity)
            );
            // Four language options, values 0.0 to 3.0. The third option, value 2.0 built from the
            // ..._P3 string, is the one that enables the free-text P17 in QuestionAnswered.
            AnswerValueList preferredLanguageSelector = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0.0).AddText(lang, QuestionHandlerStrings.SytaRa_PatientProfile_PreferredLanguage_P1))
                .Add(new ValuePair(1.0).AddText(lang, QuestionHandlerStrings.SytaRa_PatientProfile_PreferredLanguage_P2))
                .Add(new ValuePair(2.0).AddText(lang, QuestionHandlerStrings.SytaRa_PatientProfile_PreferredLanguage_P3))
                .Add(new ValuePair(3.0).AddText(lang, QuestionHandlerStrings.SytaRa_PatientProfile_PreferredLanguage_P4));
            this.AddQuestion(new PelvomexQuestion($"SYTARA_PROFILE_P16", preferredLanguageSelector) {Options = defaultOptions}
                .AddText(lang, QuestionHandlerStrings.SytaRa_PatientProfile_PreferredLanguage)
            );
            // P17 is marked mandatory but is enabled only while P16 holds 2.0; its label is the
            // ..._P5 resource string rather than a name of its own.
            this.AddQuestion(new PelvomexQuestion($"SYTARA_PROFILE_P17", QuestionType.TEXT) {Options = defaultOptions}
                .AddText(lang, QuestionHandlerStrings.SytaRa_PatientProfile_PreferredLanguage_P5)
            );
            // Yes is 0.0 and No is 1.0. P22 is registered before P18 to P21 even though its number
            // is higher, so registration order does not follow the numeric suffix.
            AnswerValueList yesnoAnswerList = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0.0).AddText(lang, QuestionHandlerStrings.SytaRa_PatientProfile_Yes))
                .Add(new ValuePair(1.0).AddText(lang, QuestionHandlerStrings.SytaRa_PatientProfile_No));
            // P22 is the gate for the emergency contact block: only a stored 0.0 enables P18, P19
            // and P20.
            this.AddQuestion(new PelvomexQuestion($"SYTARA_PROFILE_P22", yesnoAnswerList)
                .AddText(lang, QuestionHandlerStrings.SytaRa_PatientProfile_EmergencyContactQuestion)
            );
            // P18 to P20 are optional and are switched on only through the P22 check in
            // QuestionAnswered.
            this.AddQuestion(new PelvomexQuestion($"SYTARA_PROFILE_P18", QuestionType.TEXT)
                .AddPlaceholder(lang, "e.g., John M. Jones")
                .AddText(lang, QuestionHandlerStrings.SytaRa_PatientProfile_EmergencyContactName)
            );
            this.AddQuestion(new PelvomexQuestion($"SYTARA_PROFILE_P19", QuestionType.PHONE)
                .AddPlaceholder(lang, "123-456-7890")
                .AddText(lang, QuestionHandlerStrings.SytaRa_PatientProfile_EmergencyContactNumber)
            );
            // Relationship options R1 to R4 carry 0.0 to 3.0. Picking R4 (3.0) enables P21, whose
            // label is the R5 string, for a free-text relationship.
            AnswerValueList relationshipAnswerList = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0.0).AddText(lang, QuestionHandlerStrings.SytaRa_PatientProfile_EmergencyContactRelationship_R1))
                .Add(new ValuePair(1.0).AddText(lang, QuestionHandlerStrings.SytaRa_PatientProfile_EmergencyContactRelationship_R2))
                .Add(new ValuePair(2.0).AddText(lang, QuestionHandlerStrings.SytaRa_PatientProfile_EmergencyContactRelationship_R3))
                .Add(new ValuePair(3.0).AddText(lang, QuestionHandlerStrings.SytaRa_PatientProfile_EmergencyContactRelationship_R4));
            this.AddQuestion(new PelvomexQuestion($"SYTARA_PROFILE_P20", relationshipAnswerList)
                .AddText(lang, QuestionHandlerStrings.SytaRa_PatientProfile_EmergencyContactRelationship)
            );
            // P21 is switched by both the P22 and the P20 checks in QuestionAnswered; the P20
            // check runs later in that method.
            this.AddQuestion(new PelvomexQuestion($"SYTARA_PROFILE_P21", QuestionType.TEXT)
                .AddText(lang, QuestionHandlerStrings.SytaRa_PatientProfile_EmergencyContactRelationship_R5)
            );

            /// SYTARA_MEDICAL_HISTORY
            // START H1;
            MultipleChoiceList multipleChoiceList = new MultipleChoiceList(
                new MultipleChoiceListOptions{LastItemRemovesAll = true, ShouldSelectAtLeast = 1})
                .Add(new PelvomexQuestion($"SYTARA_MEDICAL_HISTORY_H1_1")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_MedicalHistory_Illness_I1), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_MEDICAL_HISTORY_H1_2")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_MedicalHistory_Illness_I2), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_MEDICAL_HISTORY_H1_3")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_MedicalHistory_Illness_I3), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_MEDICAL_HISTORY_H1_4")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_MedicalHistory_Illness_I4), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_MEDICAL_HISTORY_H1_5")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_MedicalHistory_Illness_I5), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_MEDICAL_HISTORY_H1_6")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_MedicalHistory_Illness_I6), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_MEDICAL_HISTORY_H1_7")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_MedicalHistory_Illness_I7), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_MEDICAL_HISTORY_H1_8")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_MedicalHistory_Illness_I8), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_MEDICAL_HISTORY_H1_9")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_MedicalHistory_Illness_I9), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_MEDICAL_HISTORY_H1_10")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_MedicalHistory_Illness_I10), 1.0);
            // H1's list has ten items, ids H1_1 to H1_10, each added with 1.0, and its options ask
            // for at least one selection with LastItemRemovesAll set. QuestionAnswered never reads
            // H1 itself, only the item ids H1_2, H1_4 and H1_9, comparing each with 1.0.
            this.AddQuestion(new PelvomexQuestion($"SYTARA_MEDICAL_HISTORY_H1", multipleChoiceList) {Options = defaultOptions}.AddText(lang, QuestionHandlerStrings.SytaRa_MedicalHistory_Illness ?? ""));
            // H2, H3 and H4 are mandatory text follow-ups; their labels use the I2_1, I4_1 and
            // I9_1 strings, matching the H1 items H1_2, H1_4 and H1_9 that enable them.
            this.AddQuestion(new PelvomexQuestion($"SYTARA_MEDICAL_HISTORY_H2", QuestionType.TEXT) {Options = defaultOptions}.AddText(lang, QuestionHandlerStrings.SytaRa_MedicalHistory_Illness_I2_1));
            this.AddQuestion(new PelvomexQuestion($"SYTARA_MEDICAL_HISTORY_H3", QuestionType.TEXT) {Options = defaultOptions}.AddText(lang, QuestionHandlerStrings.SytaRa_MedicalHistory_Illness_I4_1));
            this.AddQuestion(new PelvomexQuestion($"SYTARA_MEDICAL_HISTORY_H4", QuestionType.TEXT) {Options = defaultOptions}.AddText(lang, QuestionHandlerStrings.SytaRa_MedicalHistory_Illness_I9_1));
            // START H5
            MultipleChoiceList medicalHistoryH5 = new MultipleChoiceList(
                new MultipleChoiceListOptions{LastItemRemovesAll = true, ShouldSelectAtLeast = 1})
                .Add(new PelvomexQuestion($"SYTARA_MEDICAL_HISTORY_H5_1")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_MedicalHistory_Injuries_I1), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_MEDICAL_HISTORY_H5_2")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_MedicalHistory_Injuries_I2), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_MEDICAL_HISTORY_H5_3")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_MedicalHistory_Injuries_I3), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_MEDICAL_HISTORY_H5_4")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_MedicalHistory_Injuries_I4), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_MEDICAL_HISTORY_H5_5")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_MedicalHistory_Injuries_I5), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_MEDICAL_HISTORY_H5_6")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_MedicalHistory_Injuries_I6), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_MEDICAL_HISTORY_H5_7")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_MedicalHistory_Injuries_I7), 1.0);
            // Seven injury items, ids H5_1 to H5_7; H5_6 is the item whose value 1.0 enables the
            // mandatory text H6 on the next line.
            this.AddQuestion(new PelvomexQuestion($"SYTARA_MEDICAL_HISTORY_H5", medicalHistoryH5) {Options = defaultOptions}.AddText(lang, QuestionHandlerStrings.SytaRa_MedicalHistory_Injuries ?? ""));
            this.AddQuestion(new PelvomexQuestion($"SYTARA_MEDICAL_HISTORY_H6", QuestionType.TEXT) {Options = defaultOptions}.AddText(lang, QuestionHandlerStrings.SytaRa_MedicalHistory_Injuries_I6_1));
            // START H7
            MultipleChoiceList medicalHistoryH7 = new MultipleChoiceList(
                    new MultipleChoiceListOptions{LastItemRemovesAll = true, ShouldSelectAtLeast = 1})
                .Add(new PelvomexQuestion($"SYTARA_MEDICAL_HISTORY_H7_1")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_MedicalHistory_Surgeries_S1), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_MEDICAL_HISTORY_H7_2")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_MedicalHistory_Surgeries_S2), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_MEDICAL_HISTORY_H7_3")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_MedicalHistory_Surgeries_S3), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_MEDICAL_HISTORY_H7_4")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_MedicalHistory_Surgeries_S4), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_MEDICAL_HISTORY_H7_5")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_MedicalHistory_Surgeries_S5), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_MEDICAL_HISTORY_H7_6")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_MedicalHistory_Surgeries_S6), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_MEDICAL_HISTORY_H7_7")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_MedicalHistory_Surgeries_S7), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_MEDICAL_HISTORY_H7_8")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_MedicalHistory_Surgeries_S8), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_MEDICAL_HISTORY_H7_9")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_MedicalHistory_Surgeries_S9), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_MEDICAL_HISTORY_H7_10")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_MedicalHistory_Surgeries_S10), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_MEDICAL_HISTORY_H7_11")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_MedicalHistory_Surgeries_S11), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_MEDICAL_HISTORY_H7_12")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_MedicalHistory_Surgeries_S12), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_MEDICAL_HISTORY_H7_13")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_MedicalHistory_Surgeries_S13), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_MEDICAL_HISTORY_H7_14")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_MedicalHistory_Surgeries_S14), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_MEDICAL_HISTORY_H7_15")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_MedicalHistory_Surgeries_S15), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_MEDICAL_HISTORY_H7_16")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_MedicalHistory_Surgeries_S16), 1.0);
            // Sixteen surgery items, ids H7_1 to H7_16. GetSurgeries looks these item ids up by
            // GetQuestion("SYTARA_MEDICAL_HISTORY_H7") to print an item's English label, so the id
            // and the label must stay paired here.
            this.AddQuestion(new PelvomexQuestion($"SYTARA_MEDICAL_HISTORY_H7", medicalHistoryH7) {Options = defaultOptions}.AddText(lang, QuestionHandlerStrings.SytaRa_MedicalHistory_Surgeries ?? ""));
            // H8 and H9 are optional free-text questions that no check in QuestionAnswered
            // switches.
            this.AddQuestion(new PelvomexQuestion($"SYTARA_MEDICAL_HISTORY_H8", QuestionType.TEXT).AddPlaceholder(lang, "eg., Broken bone, 02/12/2012").AddText(lang, QuestionHandlerStrings.SytaRa_MedicalHistory_Hospitalizations));
            this.AddQuestion(new PelvomexQuestion($"SYTARA_MEDICAL_HISTORY_H9", QuestionType.TEXT).AddText(lang, QuestionHandlerStrings.SytaRa_MedicalHistory_AdditionalComment));
            // START H10
            MultipleChoiceList medicalHistoryH10 = new MultipleChoiceList(
                    new MultipleChoiceListOptions{LastItemRemovesAll = true, ShouldSelectAtLeast = 1})
                .Add(new PelvomexQuestion($"SYTARA_MEDICAL_HISTORY_H10_1")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_MedicalHistory_Symptoms_S1), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_MEDICAL_HISTORY_H10_2")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_MedicalHistory_Symptoms_S2), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_MEDICAL_HISTORY_H10_3")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_MedicalHistory_Symptoms_S3), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_MEDICAL_HISTORY_H10_4")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_MedicalHistory_Symptoms_S4), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_MEDICAL_HISTORY_H10_5")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_MedicalHistory_Symptoms_S5), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_MEDICAL_HISTORY_H10_6")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_MedicalHistory_Symptoms_S6), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_MEDICAL_HISTORY_H10_7")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_MedicalHistory_Symptoms_S7), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_MEDICAL_HISTORY_H10_8")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_MedicalHistory_Symptoms_S8), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_MEDICAL_HISTORY_H10_9")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_MedicalHistory_Symptoms_S9), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_MEDICAL_HISTORY_H10_10")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_MedicalHistory_Symptoms_S10), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_MEDICAL_HISTORY_H10_11")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_MedicalHistory_Symptoms_S11), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_MEDICAL_HISTORY_H10_12")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_MedicalHistory_Symptoms_S12), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_MEDICAL_HISTORY_H10_13")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_MedicalHistory_Symptoms_S13), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_MEDICAL_HISTORY_H10_14")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_MedicalHistory_Symptoms_S14), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_MEDICAL_HISTORY_H10_15")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_MedicalHistory_Symptoms_S15), 1.0);
            // Fifteen symptom items, ids H10_1 to H10_15. H10_14 at 1.0 enables H11; H10_15, the
            // last item, works the other way, disabling H12 when it holds 1.0.
            this.AddQuestion(new PelvomexQuestion($"SYTARA_MEDICAL_HISTORY_H10", medicalHistoryH10) {Options = defaultOptions}.AddText(lang, QuestionHandlerStrings.SytaRa_MedicalHistory_Symptoms ??  ""));
            this.AddQuestion(new PelvomexQuestion($"SYTARA_MEDICAL_HISTORY_H11", QuestionType.TEXT).AddText(lang, QuestionHandlerStrings.SytaRa_MedicalHistory_Symptoms_S14_1));
            // H12 is enabled whenever H10_15 is not 1.0, including when H10 has no answer yet.
            this.AddQuestion(new PelvomexQuestion($"SYTARA_MEDICAL_HISTORY_H12", QuestionType.TEXT).AddText(lang, QuestionHandlerStrings.SytaRa_MedicalHistory_AdditionalSymptoms_Comment));
            /// SYTARA_PRESENT_ILLNESS
            // start H13
            this.AddQuestion(new PelvomexQuestion($"SYTARA_PRESENT_ILLNESS_H13", QuestionType.TEXT) {Options = defaultOptions}
                .AddPlaceholder(lang, "e.g., Lower Back Pain")
                .AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_MajorComplaint)
            );
            // H14 is optional and shares H13's placeholder text.
            this.AddQuestion(new PelvomexQuestion($"SYTARA_PRESENT_ILLNESS_H14", QuestionType.TEXT).AddPlaceholder(lang, "e.g., Lower Back Pain").AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_Secondary_MajorComplaint));
            // H15 and H16 are mandatory; H15 is a DATE question and H16 is free text.
            this.AddQuestion(new PelvomexQuestion($"SYTARA_PRESENT_ILLNESS_H15", QuestionType.DATE) {Options = defaultOptions}.AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_WhenStart));
            this.AddQuestion(new PelvomexQuestion($"SYTARA_PRESENT_ILLNESS_H16", QuestionType.TEXT) {Options = defaultOptions}.AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_WhenOccured));
            // H17 is optional free text with its own sample placeholder.
            this.AddQuestion(new PelvomexQuestion($"SYTARA_PRESENT_ILLNESS_H17", QuestionType.TEXT).AddPlaceholder(lang, "e.g., Tying shoes").AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_DailyActivities));
            
            // start H18
            MultipleChoiceList presentIllnessH18 = new MultipleChoiceList(
                    new MultipleChoiceListOptions{LastItemRemovesAll = true, ShouldSelectAtLeast = 1})
                .Add(new PelvomexQuestion($"SYTARA_PRESENT_ILLNESS_H18_1")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_Describe_Pain_P1), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_PRESENT_ILLNESS_H18_2")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_Describe_Pain_P2), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_PRESENT_ILLNESS_H18_3")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_Describe_Pain_P3), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_PRESENT_ILLNESS_H18_4")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_Describe_Pain_P4), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_PRESENT_ILLNESS_H18_5")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_Describe_Pain_P5), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_PRESENT_ILLNESS_H18_6")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_Describe_Pain_P6), 1.0);
            // Six pain descriptors, ids H18_1 to H18_6. No follow-up depends on them; GetSubs
            // marks each present item id in the report.
            this.AddQuestion(new PelvomexQuestion($"SYTARA_PRESENT_ILLNESS_H18", presentIllnessH18) {Options = defaultOptions}
                .AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_Describe_Pain ?? "")
            );

            // START H19
            AnswerValueList presentIllnessH19 = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0.0).AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_Grade_Intensity_I1))
                .Add(new ValuePair(1.0).AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_Grade_Intensity_I2))
                .Add(new ValuePair(2.0).AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_Grade_Intensity_I3))
                .Add(new ValuePair(3.0).AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_Grade_Intensity_I4))
                .Add(new ValuePair(4.0).AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_Grade_Intensity_I5))
                .Add(new ValuePair(5.0).AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_Grade_Intensity_I6));
            // Six intensity grades with values 0.0 to 5.0; GetSubs reports the chosen one as
            // _SYTARA_PRESENT_ILLNESS_H19_<value>_.
            this.AddQuestion(new PelvomexQuestion($"SYTARA_PRESENT_ILLNESS_H19", presentIllnessH19) {Options = defaultOptions}
                .AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_Grade_Intensity ??  "")
            );

            // START H20
            AnswerValueList presentIllnessH2 = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0.0).AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_Frequency_F1))
                .Add(new ValuePair(1.0).AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_Frequency_F2));
            // The variable named presentIllnessH2 holds the two-option list for H20 (values 0.0
            // and 1.0), not for H2.
            this.AddQuestion(new PelvomexQuestion($"SYTARA_PRESENT_ILLNESS_H20", presentIllnessH2) {Options = defaultOptions}
                .AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_Frequency)
            );

            // START H21
            MultipleChoiceList presentIllnessH21 = new MultipleChoiceList(
                    new MultipleChoiceListOptions{LastItemRemovesAll = true, ShouldSelectAtLeast = 1})
                .Add(new PelvomexQuestion($"SYTARA_PRESENT_ILLNESS_H21_1")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_Quality_Q1), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_PRESENT_ILLNESS_H21_2")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_Quality_Q2), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_PRESENT_ILLNESS_H21_3")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_Quality_Q3), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_PRESENT_ILLNESS_H21_4")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_Quality_Q4), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_PRESENT_ILLNESS_H21_5")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_Quality_Q5), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_PRESENT_ILLNESS_H21_6")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_Quality_Q6), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_PRESENT_ILLNESS_H21_7")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_Quality_Q7), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_PRESENT_ILLNESS_H21_8")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_Quality_Q8), 1.0);
            // Eight quality items; H21_7 at 1.0 enables H22, the mandatory text labelled with the
            // Q7_1 string on the next line.
            this.AddQuestion(new PelvomexQuestion($"SYTARA_PRESENT_ILLNESS_H21", presentIllnessH21) {Options = defaultOptions}.AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_Quality ??  ""));
            this.AddQuestion(new PelvomexQuestion($"SYTARA_PRESENT_ILLNESS_H22", QuestionType.TEXT) {Options = defaultOptions}.AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_Quality_Q7_1));

            // START H23
            AnswerValueList presentIllnessH23 = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0.0).AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_Radiate_R1))
                .Add(new ValuePair(1.0).AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_Radiate_R2));
            // Two options, values 0.0 and 1.0. No check in QuestionAnswered and no key in GetSubs
            // refers to H23.
            this.AddQuestion(new PelvomexQuestion($"SYTARA_PRESENT_ILLNESS_H23", presentIllnessH23) {Options = defaultOptions}
                .AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_Radiate)
            );

            // START H24
            MultipleChoiceList presentIllnessH24 = new MultipleChoiceList(
                    new MultipleChoiceListOptions{LastItemRemovesAll = true, ShouldSelectAtLeast = 1})
                .Add(new PelvomexQuestion($"SYTARA_PRESENT_ILLNESS_H24_1")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_Improves_I1), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_PRESENT_ILLNESS_H24_2")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_Improves_I2), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_PRESENT_ILLNESS_H24_3")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_Improves_I3), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_PRESENT_ILLNESS_H24_4")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_Improves_I4), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_PRESENT_ILLNESS_H24_5")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_Improves_I5), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_PRESENT_ILLNESS_H24_6")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_Improves_I6), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_PRESENT_ILLNESS_H24_7")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_Improves_I7), 1.0);
            // Seven items; H24_5 and H24_6 each enable one text follow-up, H25 and H26, labelled
            // with the I5_1 and I6_1 strings.
            this.AddQuestion(new PelvomexQuestion($"SYTARA_PRESENT_ILLNESS_H24", presentIllnessH24) {Options = defaultOptions}
                .AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_Improves ??  "")
            );
            this.AddQuestion(new PelvomexQuestion($"SYTARA_PRESENT_ILLNESS_H25", QuestionType.TEXT)
                .AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_Improves_I5_1)
            );
            this.AddQuestion(new PelvomexQuestion($"SYTARA_PRESENT_ILLNESS_H26", QuestionType.TEXT)
                .AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_Improves_I6_1)
            );

            // START H27
            MultipleChoiceList presentIllnessH27 = new MultipleChoiceList(
                    new MultipleChoiceListOptions{LastItemRemovesAll = true, ShouldSelectAtLeast = 1})
                .Add(new PelvomexQuestion($"SYTARA_PRESENT_ILLNESS_H27_1")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_Worsens_W1), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_PRESENT_ILLNESS_H27_2")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_Worsens_W2), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_PRESENT_ILLNESS_H27_3")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_Worsens_W3), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_PRESENT_ILLNESS_H27_4")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_Worsens_W4), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_PRESENT_ILLNESS_H27_5")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_Worsens_W5), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_PRESENT_ILLNESS_H27_6")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_Worsens_W6), 1.0);
            // Six items; H27_5 at 1.0 enables the optional text H28.
            this.AddQuestion(new PelvomexQuestion($"SYTARA_PRESENT_ILLNESS_H27", presentIllnessH27) {Options = defaultOptions}
                .AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_Worsens ??  "")
            );
            this.AddQuestion(new PelvomexQuestion($"SYTARA_PRESENT_ILLNESS_H28", QuestionType.TEXT)
                .AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_Worsens_W5_1)
            );

            // START H29
            MultipleChoiceList presentIllnessH29 = new MultipleChoiceList(
                    new MultipleChoiceListOptions{LastItemRemovesAll = true, ShouldSelectAtLeast = 1})
                .Add(new PelvomexQuestion($"SYTARA_PRESENT_ILLNESS_H29_1")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_Previous_Treatment_T1), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_PRESENT_ILLNESS_H29_2")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_Previous_Treatment_T2), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_PRESENT_ILLNESS_H29_3")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_Previous_Treatment_T3), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_PRESENT_ILLNESS_H29_4")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_Previous_Treatment_T4), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_PRESENT_ILLNESS_H29_5")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_Previous_Treatment_T5), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_PRESENT_ILLNESS_H29_6")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_Previous_Treatment_T6), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_PRESENT_ILLNESS_H29_7")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_Previous_Treatment_T7), 1.0);
            // Seven items; H29_6 at 1.0 enables H30, which asks for a name with a sample
            // placeholder.
            this.AddQuestion(new PelvomexQuestion($"SYTARA_PRESENT_ILLNESS_H29", presentIllnessH29) {Options = defaultOptions}
                .AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_Previous_Treatment ??  "")
            );
            this.AddQuestion(new PelvomexQuestion($"SYTARA_PRESENT_ILLNESS_H30", QuestionType.TEXT)
                .AddPlaceholder(lang, "e.g., Dr. John Jones")
                .AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_Previous_Treatment_T6_1)
            );

            // START H31
            MultipleChoiceList presentIllnessH31 = new MultipleChoiceList(
                    new MultipleChoiceListOptions{LastItemRemovesAll = true, ShouldSelectAtLeast = 1})
                .Add(new PelvomexQuestion($"SYTARA_PRESENT_ILLNESS_H31_1")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_Previous_Diagnostic_Testing_T1), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_PRESENT_ILLNESS_H31_2")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_Previous_Diagnostic_Testing_T2), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_PRESENT_ILLNESS_H31_3")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_Previous_Diagnostic_Testing_T3), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_PRESENT_ILLNESS_H31_4")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_Previous_Diagnostic_Testing_T4), 1.0)
                .Add(new PelvomexQuestion($"SYTARA_PRESENT_ILLNESS_H31_5")
                    .AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_Previous_Diagnostic_Testing_T5), 1.0);
            // Five items; H31_4 at 1.0 enables the optional text H32.
            this.AddQuestion(new PelvomexQuestion($"SYTARA_PRESENT_ILLNESS_H31", presentIllnessH31) {Options = defaultOptions}
                .AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_Previous_Diagnostic_Testing ?? "")
            );
            this.AddQuestion(new PelvomexQuestion($"SYTARA_PRESENT_ILLNESS_H32", QuestionType.TEXT)
                .AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_Previous_Diagnostic_Testing_T4_1)
            );

            // START H33
            AnswerValueList presentIllnessH33 = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0.0).AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_Pregenancy_P1))
                .Add(new ValuePair(1.0).AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_Pregenancy_P2))
                .Add(new ValuePair(2.0).AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_Pregenancy_P3));
            // Three options, values 0.0 to 2.0, with no Options initializer. H33 is enabled or
            // disabled from P5 in QuestionAnswered, and its own value 0.0 enables H34.
            this.AddQuestion(new PelvomexQuestion($"SYTARA_PRESENT_ILLNESS_H33", presentIllnessH33)
                .AddText(
                    lang, 
                    QuestionHandlerStrings.SytaRa_PresentIllness_Pregenancy
                )
            );

            
            // H34 is free text with a date-style placeholder and is marked mandatory, but it is
            // enabled only while H33 holds 0.0.
            this.AddQuestion(new PelvomexQuestion($"SYTARA_PRESENT_ILLNESS_H34", QuestionType.TEXT) {Options = defaultOptions}
                .AddPlaceholder(lang, "e.g., 02/12/2012")
                .AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_Pregenancy_P1_1)
            );
            // H35 is optional closing free text that no check in QuestionAnswered switches.
            this.AddQuestion(new PelvomexQuestion($"SYTARA_PRESENT_ILLNESS_H35", QuestionType.TEXT)
                .AddText(lang, QuestionHandlerStrings.SytaRa_PresentIllness_Additional_Comment)
            );
        }

        /// <summary>
        /// Recomputes all conditional questions from stored answers on each call. For each
        /// follow-up it calls EnableQuestion with true or false, not only when a state changes, so
        /// the outcome depends only on the current assessment and on the order of calls here. Every
        /// read uses -1.0 as the default, a value no option or item carries, so an unanswered gate
        /// always falls into the else branch.
        /// </summary>
        public override void QuestionAnswered(Action<string, bool> EnableQuestion, PelvomexSurvey survey, PelvomexForm form)
        {
            //Emergency Contact Follow Up Questions
            if (form.Assessment.MeVaDo($"SYTARA_PROFILE_P22", -1.0) == 0.0) {
                EnableQuestion.Invoke($"SYTARA_PROFILE_P18", true);
                EnableQuestion.Invoke($"SYTARA_PROFILE_P19", true);
                EnableQuestion.Invoke($"SYTARA_PROFILE_P20", true);
            }
            else {
                EnableQuestion.Invoke($"SYTARA_PROFILE_P18", false);
                EnableQuestion.Invoke($"SYTARA_PROFILE_P19", false);
                EnableQuestion.Invoke($"SYTARA_PROFILE_P20", false);
                // P21 is disabled here, but the P20 check further down calls EnableQuestion for
                // P21 in both of its branches, so that later call is the last one made for P21 in
                // each pass.
                EnableQuestion.Invoke($"SYTARA_PROFILE_P21", false);
            }

            // Patient Profile Follow Up Questions
            if (form.Assessment.MeVaDo($"SYTARA_PROFILE_P13", -1.0) == 0.0) {
                EnableQuestion.Invoke($"SYTARA_PROFILE_P14", true);
            }
            else {
                EnableQuestion.Invoke($"SYTARA_PROFILE_P14", false);
            }

            // 2.0 is the value of the third preferred-language option, so choosing it enables the
            // free-text P17; any other value disables P17.
            if (form.Assessment.MeVaDo($"SYTARA_PROFILE_P16", -1.0) == 2.0) {
                EnableQuestion.Invoke($"SYTARA_PROFILE_P17", true);
            }
            else {
                EnableQuestion.Invoke($"SYTARA_PROFILE_P17", false);
            }

            //Emergency Contact Follow Up Questions
            if (form.Assessment.MeVaDo($"SYTARA_PROFILE_P20", -1.0) == 3.0) {
                EnableQuestion.Invoke($"SYTARA_PROFILE_P21", true);
            }
            else {
                EnableQuestion.Invoke($"SYTARA_PROFILE_P21", false);
            }

            // Medical History Follow Up Questions
            if (form.Assessment.MeVaDo($"SYTARA_MEDICAL_HISTORY_H1_2", -1.0) == 1.0) {
                EnableQuestion.Invoke($"SYTARA_MEDICAL_HISTORY_H2", true);
            }
            else {
                EnableQuestion.Invoke($"SYTARA_MEDICAL_HISTORY_H2", false);
            }

            if (form.Assessment.MeVaDo($"SYTARA_MEDICAL_HISTORY_H1_4", -1.0) == 1.0) {
                EnableQuestion.Invoke($"SYTARA_MEDICAL_HISTORY_H3", true);
            }
            else {
                EnableQuestion.Invoke($"SYTARA_MEDICAL_HISTORY_H3", false);
            }

            if (form.Assessment.MeVaDo($"SYTARA_MEDICAL_HISTORY_H1_9", -1.0) == 1.0) {
                EnableQuestion.Invoke($"SYTARA_MEDICAL_HISTORY_H4", true);
            }
            else {
                EnableQuestion.Invoke($"SYTARA_MEDICAL_HISTORY_H4", false);
            }

            if (form.Assessment.MeVaDo($"SYTARA_MEDICAL_HISTORY_H5_6", -1.0) == 1.0) {
                EnableQuestion.Invoke($"SYTARA_MEDICAL_HISTORY_H6", true);
            }
            else {
                EnableQuestion.Invoke($"SYTARA_MEDICAL_HISTORY_H6", false);
            }

            // The sense is inverted compared with the checks around it: selecting the last symptom
            // item H10_15 (1.0) disables H12, and every other state enables it.
            if (form.Assessment.MeVaDo($"SYTARA_MEDICAL_HISTORY_H10_15", -1.0) == 1.0) {
                EnableQuestion.Invoke($"SYTARA_MEDICAL_HISTORY_H12", false);
            }
            else {
                EnableQuestion.Invoke($"SYTARA_MEDICAL_HISTORY_H12", true);
            }

            // H11 follows H10_14 in the usual way, enabled only when that item holds 1.0.
            if (form.Assessment.MeVaDo($"SYTARA_MEDICAL_HISTORY_H10_14", -1.0) == 1.0) {
                EnableQuestion.Invoke($"SYTARA_MEDICAL_HISTORY_H11", true);
            }
            else {
                EnableQuestion.Invoke($"SYTARA_MEDICAL_HISTORY_H11", false);
            }

            // Sytara Assessment Follow Up Questions
            if (form.Assessment.MeVaDo($"SYTARA_PRESENT_ILLNESS_H21_7", -1.0) == 1.0) {
                EnableQuestion.Invoke($"SYTARA_PRESENT_ILLNESS_H22", true);
            }
            else {
                EnableQuestion.Invoke($"SYTARA_PRESENT_ILLNESS_H22", false);
            }

            if (form.Assessment.MeVaDo($"SYTARA_PRESENT_ILLNESS_H24_5", -1.0) == 1.0) {
                EnableQuestion.Invoke($"SYTARA_PRESENT_ILLNESS_H25", true);
            }
            else {
                EnableQuestion.Invoke($"SYTARA_PRESENT_ILLNESS_H25", false);
            }

            if (form.Assessment.MeVaDo($"SYTARA_PRESENT_ILLNESS_H24_6", -1.0) == 1.0) {
                EnableQuestion.Invoke($"SYTARA_PRESENT_ILLNESS_H26", true);
            }
            else {
                EnableQuestion.Invoke($"SYTARA_PRESENT_ILLNESS_H26", false);
            }

            if (form.Assessment.MeVaDo($"SYTARA_PRESENT_ILLNESS_H27_5", -1.0) == 1.0) {
                EnableQuestion.Invoke($"SYTARA_PRESENT_ILLNESS_H28", true);
            }
            else {
                EnableQuestion.Invoke($"SYTARA_PRESENT_ILLNESS_H28", false);
            }

            if (form.Assessment.MeVaDo($"SYTARA_PRESENT_ILLNESS_H29_6", -1.0) == 1.0) {
                EnableQuestion.Invoke($"SYTARA_PRESENT_ILLNESS_H30", true);
            }
            else {
                EnableQuestion.Invoke($"SYTARA_PRESENT_ILLNESS_H30", false);
            }

            if (form.Assessment.MeVaDo($"SYTARA_PRESENT_ILLNESS_H31_4", -1.0) == 1.0) {
                EnableQuestion.Invoke($"SYTARA_PRESENT_ILLNESS_H32", true);
            }
            else {
                EnableQuestion.Invoke($"SYTARA_PRESENT_ILLNESS_H32", false);
            }

            // H33's first option, value 0.0, enables H34. This check reads H33's stored value
            // before the P5 check below decides whether H33 itself is enabled, so H34 follows that
            // stored value either way.
            if (form.Assessment.MeVaDo($"SYTARA_PRESENT_ILLNESS_H33", -1.0) == 0.0) {
                EnableQuestion.Invoke($"SYTARA_PRESENT_ILLNESS_H34", true);
            }
            else {
                EnableQuestion.Invoke($"SYTARA_PRESENT_ILLNESS_H34", false);
            }
        
            // Female Follow Up Questions
            if (form.Assessment.MeVaDo($"SYTARA_PROFILE_P5", -1.0) == 0.0) {
                EnableQuestion.Invoke($"SYTARA_PRESENT_ILLNESS_H33", false);
            }
            else {
                EnableQuestion.Invoke($"SYTARA_PRESENT_ILLNESS_H33", true);
            }
        }

        // collate together subitems inserted into html report
        public override JObject GetSubs(Assessment assessment)
        {
            // Starts from the base handler's substitutions and then adds or replaces keys for this
            // questionnaire, so any key written below takes this method's value for the report.
            JObject subs = base.GetSubs(assessment);

            // Communication preferences
            var preferredMethodOfContactAnswerId = $"SYTARA_PROFILE_P11";
            // The double value is formatted into the key. For example, answer 2.0 on P11 gives the
            // key "_SYTARA_PROFILE_P11_2_". An unanswered question gives
            // "_SYTARA_PROFILE_P11_-1_", which the template can leave unused.
            subs.Upsert($"_{preferredMethodOfContactAnswerId}_{assessment.MeVaDo(preferredMethodOfContactAnswerId, -1.0)}_", "checked");

            // Same pattern as P11: a single-choice answer yields one _ID_value_ key, e.g. marital
            // status 1.0 gives _SYTARA_PROFILE_P12_1_.
            var maritalStatusAnswerId = $"SYTARA_PROFILE_P12";
            subs.Upsert($"_{maritalStatusAnswerId}_{assessment.MeVaDo(maritalStatusAnswerId, -1.0)}_", "checked");

            
            var raceAndEthnicityAnswerId = $"SYTARA_PROFILE_P15";
            // Race and ethnicity answer 6.0, the last option, gives _SYTARA_PROFILE_P15_6_.
            subs.Upsert($"_{raceAndEthnicityAnswerId}_{assessment.MeVaDo(raceAndEthnicityAnswerId, -1.0)}_", "checked");
            
            var preferredLanguageAnswerId = $"SYTARA_PROFILE_P16";
            // Preferred language 2.0 gives _SYTARA_PROFILE_P16_2_; the free text in P17 is not
            // added here.
            subs.Upsert($"_{preferredLanguageAnswerId}_{assessment.MeVaDo(preferredLanguageAnswerId, -1.0)}_", "checked");

            var emergencyRelationshipAnswerId = $"SYTARA_PROFILE_P20";
            // The relationship key is written even when P22 is not 0.0 and P20 is disabled, using
            // whatever value P20 has stored, or -1 when it has none.
            subs.Upsert($"_{emergencyRelationshipAnswerId}_{assessment.MeVaDo(emergencyRelationshipAnswerId, -1.0)}_", "checked");
            
            // Remove default empty main problem article
            subs.Remove($"_SYTARA_MEDICAL_HISTORY_H1_");
            // The trailing underscore in the prefix keeps H1 items apart from H10 items:
            // SYTARA_MEDICAL_HISTORY_H10_1 does not start with SYTARA_MEDICAL_HISTORY_H1_. Any
            // measurement with the prefix is marked, whatever its value, so a stored H1_3 gives
            // _SYTARA_MEDICAL_HISTORY_H1_3_ = "checked".
            foreach (var m in assessment.Measurements.Where(m => m.Name.StartsWith("SYTARA_MEDICAL_HISTORY_H1_")).ToList()) {
                subs.Upsert($"_{m.Name}_", "checked");
            }

            // Remove default empty main problem article
            subs.Remove($"_SYTARA_MEDICAL_HISTORY_H5_");
            // Injury items H5_1 to H5_7; only the presence of a measurement with the prefix is
            // tested, not whether it holds 1.0.
            foreach (var m in assessment.Measurements.Where(m => m.Name.StartsWith("SYTARA_MEDICAL_HISTORY_H5_")).ToList()) {
                subs.Upsert($"_{m.Name}_", "checked");
            }

            // Remove default empty main problem article
            subs.Remove($"_SYTARA_MEDICAL_HISTORY_H7_");
            // Surgery items H7_1 to H7_16 are marked here as checkboxes, separate from the indexed
            // SYTARASURGERIES_ list that GetSurgeries builds.
            foreach (var m in assessment.Measurements.Where(m => m.Name.StartsWith("SYTARA_MEDICAL_HISTORY_H7_")).ToList()) {
                subs.Upsert($"_{m.Name}_", "checked");
            }

            // Remove default empty main problem article
            subs.Remove($"_SYTARA_MEDICAL_HISTORY_H10_");
            // Symptom items H10_1 to H10_15; names of the H1 items do not start with this prefix,
            // so the two loops never mark each other's keys.
            foreach (var m in assessment.Measurements.Where(m => m.Name.StartsWith("SYTARA_MEDICAL_HISTORY_H10_")).ToList()) {
                subs.Upsert($"_{m.Name}_", "checked");
            }


            // Remove default empty main problem article
            subs.Remove($"_SYTARA_PRESENT_ILLNESS_H18_");
            // Pain descriptor items H18_1 to H18_6, marked by presence in the same way.
            foreach (var m in assessment.Measurements.Where(m => m.Name.StartsWith("SYTARA_PRESENT_ILLNESS_H18_")).ToList()) {
                subs.Upsert($"_{m.Name}_", "checked");
            }
            var presentIllnessH19AnswerId = $"SYTARA_PRESENT_ILLNESS_H19";
            // Intensity grade 3.0 gives _SYTARA_PRESENT_ILLNESS_H19_3_.
            subs.Upsert($"_{presentIllnessH19AnswerId}_{assessment.MeVaDo(presentIllnessH19AnswerId, -1.0)}_", "checked");
            
            var presentIllnessH20AnswerId = $"SYTARA_PRESENT_ILLNESS_H20";
            // H20 has two options, so the key ends in _0_, _1_, or _-1_ when there is no answer.
            subs.Upsert($"_{presentIllnessH20AnswerId}_{assessment.MeVaDo(presentIllnessH20AnswerId, -1.0)}_", "checked");

            // Remove default empty main problem article
            subs.Remove($"_SYTARA_PRESENT_ILLNESS_H21_");
            // Quality items H21_1 to H21_8; the free text in H22 is not added by this loop.
            foreach (var m in assessment.Measurements.Where(m => m.Name.StartsWith("SYTARA_PRESENT_ILLNESS_H21_")).ToList()) {
                subs.Upsert($"_{m.Name}_", "checked");
            }

            // Remove default empty main problem article
            subs.Remove($"_SYTARA_PRESENT_ILLNESS_H24_");
            // Items H24_1 to H24_7, marked by presence.
            foreach (var m in assessment.Measurements.Where(m => m.Name.StartsWith("SYTARA_PRESENT_ILLNESS_H24_")).ToList()) {
                subs.Upsert($"_{m.Name}_", "checked");
            }

            // Remove default empty main problem article
            subs.Remove($"_SYTARA_PRESENT_ILLNESS_H27_");
            // Items H27_1 to H27_6, marked by presence.
            foreach (var m in assessment.Measurements.Where(m => m.Name.StartsWith("SYTARA_PRESENT_ILLNESS_H27_")).ToList()) {
                subs.Upsert($"_{m.Name}_", "checked");
            }            
            
            // Remove default empty main problem article
            subs.Remove($"_SYTARA_PRESENT_ILLNESS_H29_");
            // Items H29_1 to H29_7, marked by presence.
            foreach (var m in assessment.Measurements.Where(m => m.Name.StartsWith("SYTARA_PRESENT_ILLNESS_H29_")).ToList()) {
                subs.Upsert($"_{m.Name}_", "checked");
            }
            
            // Remove default empty main problem article
            subs.Remove($"_SYTARA_PRESENT_ILLNESS_H31_");
            // Items H31_1 to H31_5, marked by presence.
            foreach (var m in assessment.Measurements.Where(m => m.Name.StartsWith("SYTARA_PRESENT_ILLNESS_H31_")).ToList()) {
                subs.Upsert($"_{m.Name}_", "checked");
            }            

            var presentIllnessPregenancy = $"SYTARA_PRESENT_ILLNESS_H33";
            // Written whatever P5 holds, so a stored H33 value still yields its key even when
            // QuestionAnswered has disabled H33.
            subs.Upsert($"_{presentIllnessPregenancy}_{assessment.MeVaDo(presentIllnessPregenancy, -1.0)}_", "checked");
            
            // Both list values are HTML fragments with encoded user text and literal <br> tags, or
            // the plain text None.
            subs.Upsert($"_SYTARASURGERIES_", GetSurgeries(assessment));
            subs.Upsert($"_SYTARAMEDICATIONS_", GetMedicationsHtml(assessment));
            // These four use Newtonsoft's JObject.Add, which throws when the property already
            // exists, so base.GetSubs must not already supply these keys. Each drawing is read
            // with an empty-string default and passed to GetPathsHtmlAsString with 300.
            subs.Add($"_SYTARA_DRAW_FRONT_", GetPathsHtmlAsString(assessment.MeVa("SYTARA_DRAW_FRONT", ""), 300));
            subs.Add($"_SYTARA_DRAW_BACK_",  GetPathsHtmlAsString(assessment.MeVa("SYTARA_DRAW_BACK", ""), 300));
            subs.Add($"_SYTARA_DRAW_LEFT_",  GetPathsHtmlAsString(assessment.MeVa("SYTARA_DRAW_LEFT", ""), 300));
            subs.Add($"_SYTARA_DRAW_RIGHT_", GetPathsHtmlAsString(assessment.MeVa("SYTARA_DRAW_RIGHT", ""), 300));
            
            return subs;
        }

        /// <summary>
        /// Builds the surgery list for the report as HTML text, one entry per indexed
        /// SYTARASURGERIES_n group, each followed by two line breaks. It returns "None" when
        /// index 0 has no NAME measurement.
        /// </summary>
        public string GetSurgeries(Assessment assessment)
        {
            // The resource culture is switched for the duration of this method and put back before
            // it returns.
            var oldCulture = QuestionHandlerStrings.Culture;
            QuestionHandlerStrings.Culture = new CultureInfo("en-US");
            // A fresh handler is built after the switch so the H7 item labels it holds come from
            // the en-US resources and can be read back under LANG.EN, whatever language the
            // current handler was built with.
            var handler = new SytaraQuestionHandler(LANG.EN);

            var surgery = "";
            int n = 0;
            // The loop walks indices 0, 1, 2 and so on while the result for SYTARASURGERIES_n_NAME
            // is not null, so index groups must be contiguous: a group after a gap is not printed.
            while(assessment.Me("SYTARASURGERIES_" + n + "_NAME") != null) {
                var name = "";
                // When a surgery was chosen from the H7 checklist, its QUESTIONID names the item,
                // e.g. SYTARA_MEDICAL_HISTORY_H7_4, and the label is printed instead of the stored
                // name.
                var questionId = assessment.MeVa("SYTARASURGERIES_" + n + "_QUESTIONID", "");

                if (!string.IsNullOrEmpty(questionId))
                {
                    // FirstOrDefault returns null when no H7 item has that id, which leaves name
                    // empty and drops through to the stored NAME below.
                    var question = handler.GetQuestion("SYTARA_MEDICAL_HISTORY_H7").MultipleChoiceList.Items.FirstOrDefault(i => i.q.Id == questionId);
                    if (question != null) 
                    {
                        name += question.q.GetText(LANG.EN);
                    }
                }
                // Stored NAME is used only when no label was found; "ERROR" is its default.
                if (string.IsNullOrEmpty(name))
                {
                    name += assessment.MeVa("SYTARASURGERIES_" + n + "_NAME", "ERROR");
                }

                // Example: month "3" and year "" produce ", 3/____"; year "2012" with no month
                // produces ", __/2012"; with both empty nothing is appended.
                var m = assessment.MeVa("SYTARASURGERIES_" + n + "_MONTH", "");
                var y = assessment.MeVa("SYTARASURGERIES_" + n + "_YEAR", "");
                if (m != "" || y != "") {
                    if (m == "") {
                        m = "__";
                    }
                    if (y == "") {
                        y = "____";
                    }
                    name += ", " + m + "/" + y;
                }
                // Encoding runs on the full entry, date included, before the literal <br><br> is
                // added, so only the tags stay unescaped.
                surgery += WebUtility.HtmlEncode(name) + "<br><br>";
                n += 1;
            }
            // An empty result means the loop never ran, i.e. index 0 had no NAME.
            if (surgery.Equals("")) {
                surgery = "None";
            }
            // Restores the culture saved at the start, so later resource lookups elsewhere read
            // the culture that was in place before.
            QuestionHandlerStrings.Culture = oldCulture;
            return surgery;
        }

        /// <summary>
        /// Builds the medication list in the same way, using the indexed SYTARAMEDICATIONS_n
        /// groups. It stops at the first index with no NAME measurement and returns "None" when
        /// there are none.
        /// </summary>
        public string GetMedicationsHtml(Assessment assessment)
        {
            var medications = "";
            int n = 0;
            // Only the NAME entry of each index decides whether the loop continues; the other
            // fields need not exist.
            while(assessment.Me("SYTARAMEDICATIONS_" + n + "_NAME") != null) {
                // Each field is read with an "ERROR" default and HTML-encoded; the labels are
                // fixed English text written as literal HTML. A group with only NAME stored prints
                // "ERROR" for the other five fields.
                medications += "Name: " + WebUtility.HtmlEncode(assessment.MeVa("SYTARAMEDICATIONS_" + n + "_NAME", "ERROR")) + " <br>";
                medications += "Frequency: " + WebUtility.HtmlEncode(assessment.MeVa("SYTARAMEDICATIONS_" + n + "_FREQUENCY", "ERROR")) + " <br>";
                medications += "Dosage: " + WebUtility.HtmlEncode(assessment.MeVa("SYTARAMEDICATIONS_" + n + "_DOSAGE", "ERROR")) + " <br>";
                medications += "Condition: " + WebUtility.HtmlEncode(assessment.MeVa("SYTARAMEDICATIONS_" + n + "_CONDITION", "ERROR")) + " <br>";
                medications += "Provider: " + WebUtility.HtmlEncode(assessment.MeVa("SYTARAMEDICATIONS_" + n + "_PROVIDER", "ERROR")) + " <br>";
                // The last field ends with a double break, which separates one medication from the
                // next.
                medications += "Comments: " + WebUtility.HtmlEncode(assessment.MeVa("SYTARAMEDICATIONS_" + n + "_COMMENTS", "ERROR")) + " <br><br>";
                n += 1;
            }
            // Same fallback as GetSurgeries: "None" is returned when the loop added nothing.
            if (medications.Equals("")) {
                medications = "None";
            }
            return medications;
        }
    }
}
