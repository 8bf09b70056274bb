/*
 * Builds the Alderex patient intake form as one ordered set of questions: patient identity,
 * contact details, emergency contact and visit pre-screening. Questions appear in the order
 * AddQuestion is called. Choice answers are compared against the numbers given to each ValuePair:
 * 21 for "None of the above" in PS2, 7 for "Other" in E4, and 1 for "No" in the same-phone
 * question. Reordering or inserting options in those lists therefore changes which answers trigger
 * behaviour. QuestionAnswered shows or hides three follow-up questions after every answer. GetSubs
 * copies the typed visit reason into the substitutions when none of the listed problems applies.
 */
using System;
using ZalriNor.Extensions;
using ZalriNor.Models.Question;
using ZalriNor.Surveys;
using static ZalriNor.Constants.LANG;

namespace ZalriNor.QuestionHandlers.Alderex
{
    /// <summary>
    /// The constructor registers every question, and the two overrides add answer-dependent
    /// behaviour on top of the base handler.
    /// </summary>
    public class AlderexIntakeQuestionHandler : AbstractPelvomexQuestionHandler
    {     
        /// <summary>
        /// Each follow-up question is added directly after the answer that controls it: E5 after
        /// E4, C1 after CSAMEPHONE, and PS3 after PS2.
        /// </summary>
        public AlderexIntakeQuestionHandler()
        {
            // One options object is handed to every question that should be mandatory. Questions
            // built without it keep whatever Options PelvomexQuestion gives them by default:
            // gender, SSN, race, ethnicity, language, same-phone, work phone and email.
            PelvomexQuestionOptions options = new PelvomexQuestionOptions()
            {
                Mandatory = true
            };

            //intake info q's
            AddQuestion(new PelvomexQuestion("ALDEREX_PATIENT_INFO_P1", QuestionType.TEXT){
                Options = options
            }.AddText(EN, "First Name").AddPlaceholder(EN, "eg., John"));
            AddQuestion(new PelvomexQuestion("ALDEREX_PATIENT_INFO_P2", QuestionType.TEXT){ 
                Options = options
            }.AddText(EN, "Last Name").AddPlaceholder(EN, "eg., Jones"));

            // SetPayload attaches a code to each choice, separate from its ValuePair number. The
            // overrides in this class test only the numbers, so payloads can change without
            // affecting the conditional logic.
            AnswerValueList genders = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(EN, "Male").SetPayload("M"))
                .Add(new ValuePair(1).AddText(EN, "Female").SetPayload("F"));

            // Gender is not given the mandatory options, unlike name and date of birth.
            PelvomexQuestion gender = new PelvomexQuestion("ALDEREX_PATIENT_INFO_P3", genders); 
            gender.AddText(EN, "Gender");
            AddQuestion(gender);

            PelvomexQuestion pinfoP6 = new PelvomexQuestion("ALDEREX_PATIENT_INFO_P4", QuestionType.DATE){ 
                Options = options
            };
            pinfoP6.AddText(EN, "Date of Birth");
            AddQuestion(pinfoP6);

            PelvomexQuestion pinfoP7 = new PelvomexQuestion("ALDEREX_PATIENT_INFO_P5", QuestionType.SSN);
            pinfoP7.AddText(EN, "Social Security Number");
            AddQuestion(pinfoP7);

            // Index 0 is Unknown, so indices do not follow the order of the payload letters.
            // Separated carries "X" while "S" belongs to Single, which keeps every payload in this
            // list distinct.
            AnswerValueList marital = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(EN, "Unknown").SetPayload("U"))
                .Add(new ValuePair(1).AddText(EN, "Single").SetPayload("S"))
                .Add(new ValuePair(2).AddText(EN, "Married").SetPayload("M"))
                .Add(new ValuePair(3).AddText(EN, "Divorced").SetPayload("D"))
                .Add(new ValuePair(4).AddText(EN, "Separated").SetPayload("X"))
                .Add(new ValuePair(5).AddText(EN, "Widowed").SetPayload("W"))
                .Add(new ValuePair(6).AddText(EN, "Partner").SetPayload("P"));

            var pinfoP8 = new PelvomexQuestion("ALDEREX_PATIENT_INFO_P6", marital){
                Options = options
            };
            pinfoP8.AddText(EN, "Marital Status");
            AddQuestion(pinfoP8);

            // Each race choice carries a fixed code string as its payload. Decline uses
            // "declined", the same payload as the Decline choice in the ethnicity and language
            // lists.
            AnswerValueList race = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(EN, "Amercan Indian or Alaskan Native").SetPayload("1002-5"))
                .Add(new ValuePair(1).AddText(EN, "Asian").SetPayload("2028-9"))
                .Add(new ValuePair(2).AddText(EN, "Black or African American").SetPayload("2054-5"))
                .Add(new ValuePair(3).AddText(EN, "Native Hawaiian or Other Pacific Islander").SetPayload("2076-8"))
                .Add(new ValuePair(4).AddText(EN, "White").SetPayload("2106-3"))
                .Add(new ValuePair(5).AddText(EN, QUESTION_NAME_OTHER_EN).SetPayload("2131-1"))
                .Add(new ValuePair(6).AddText(EN, "Decline").SetPayload("declined"));
            PelvomexQuestion pinfoP9 = new PelvomexQuestion("ALDEREX_PATIENT_INFO_P7", race);
            pinfoP9.AddText(EN, "Race");
            AddQuestion(pinfoP9);

            AnswerValueList ethnicity = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(EN, "Not hispanic or Latino").SetPayload("2186-5"))
                .Add(new ValuePair(1).AddText(EN, "Hispanic or Latino/Spanish").SetPayload("2135-2"))
                .Add(new ValuePair(2).AddText(EN, "Decline").SetPayload("declined"));
            PelvomexQuestion pinfoP11 = new PelvomexQuestion("ALDEREX_PATIENT_INFO_P9", ethnicity);
            pinfoP11.AddText(EN, "Ethnicity");
            AddQuestion(pinfoP11);

            // Eleven choices numbered 0 to 10, with Decline last. The other payloads are
            // three-letter language codes.
            AnswerValueList language = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(EN, "English").SetPayload("eng"))
                .Add(new ValuePair(1).AddText(EN, "Spanish").SetPayload("spa"))
                .Add(new ValuePair(2).AddText(EN, "Arabic").SetPayload("ara"))
                .Add(new ValuePair(3).AddText(EN, "Chinese").SetPayload("chi"))
                .Add(new ValuePair(4).AddText(EN, "French").SetPayload("fre"))
                .Add(new ValuePair(5).AddText(EN, "Indonesian").SetPayload("ind"))
                .Add(new ValuePair(6).AddText(EN, "Japanese").SetPayload("jpn"))
                .Add(new ValuePair(7).AddText(EN, "Portuguese").SetPayload("por"))
                .Add(new ValuePair(8).AddText(EN, "Russian").SetPayload("rus"))
                .Add(new ValuePair(9).AddText(EN, "Vietnamese").SetPayload("vie"))
                .Add(new ValuePair(10).AddText(EN, "Decline").SetPayload("declined"));
            PelvomexQuestion pinfoP13 = new PelvomexQuestion("ALDEREX_PATIENT_INFO_P11", language);
            pinfoP13.AddText(EN, "Language");
            AddQuestion(pinfoP13);

            //contact info qs
            PelvomexQuestion cinfoC5 = new PelvomexQuestion("ALDEREX_CONTACT_INFO_C2", QuestionType.PHONE){
                Options = options
            };
            cinfoC5.AddText(EN, "Home Phone");
            AddQuestion(cinfoC5);

            // Yes is 0 and No is 1. QuestionAnswered enables Mobile Phone only for 1, so swapping
            // these two would invert the rule.
            AnswerValueList contactInfoC6 = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(EN, "Yes").SetPayload("Y"))
                .Add(new ValuePair(1).AddText(EN, "No").SetPayload("N"));
            // This must come before ALDEREX_CONTACT_INFO_C1 in the form because its answer
            // controls whether that question is shown.
            PelvomexQuestion cinfoC6 = new PelvomexQuestion("ALDEREX_CONTACT_INFO_CSAMEPHONE", contactInfoC6);
            cinfoC6.AddText(EN, "Is your mobile same as home phone?");
            AddQuestion(cinfoC6);
            // Mobile Phone is mandatory but is enabled only when the same-phone answer is No. With
            // Yes or no answer it stays disabled.
            PelvomexQuestion cinfoC4 = new PelvomexQuestion("ALDEREX_CONTACT_INFO_C1", QuestionType.PHONE){
                Options = options
            };
            cinfoC4.AddPlaceholder(EN, "123-456-7890");
            cinfoC4.AddText(EN, "Mobile Phone");
            AddQuestion(cinfoC4);

            PelvomexQuestion cinfoP13 = new PelvomexQuestion("ALDEREX_CONTACT_INFO_C3", QuestionType.PHONE);
            cinfoP13.AddPlaceholder(EN, "123-456-7892");
            cinfoP13.AddText(EN, "Work Phone");
            AddQuestion(cinfoP13);

            // Each consent question gets its own AnswerValueList, even though the Yes/No choices
            // match those of the same-phone question.
            AnswerValueList contactInfoC10 = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(EN, "Yes").SetPayload("Y"))
                .Add(new ValuePair(1).AddText(EN, "No").SetPayload("N"));
            PelvomexQuestion cinfoP14 = new PelvomexQuestion("ALDEREX_CONTACT_INFO_C4", contactInfoC10){
                Options = options
            };
            cinfoP14.AddText(EN, "Consent to Text");
            AddQuestion(cinfoP14);

            AnswerValueList contactInfoC11 = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(EN, "Yes").SetPayload("Y"))
                .Add(new ValuePair(1).AddText(EN, "No").SetPayload("N"));
            PelvomexQuestion cinfoP15 = new PelvomexQuestion("ALDEREX_CONTACT_INFO_C5", contactInfoC11){
                Options = options
            }; 
            cinfoP15.AddText(EN, "Consent to Call");
            AddQuestion(cinfoP15);

            PelvomexQuestion cinfoP17 = new PelvomexQuestion("ALDEREX_CONTACT_INFO_C6", QuestionType.EMAIL);
            cinfoP17.AddPlaceholder(EN, "example@email.com");
            cinfoP17.AddText(EN, "Email");
            AddQuestion(cinfoP17);

            // Each choice carries a contact-channel keyword as its payload, except N/A, which
            // carries an empty string.
            AnswerValueList contactInfoC12 = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(EN, "Mobile").SetPayload("mobilephone"))
                .Add(new ValuePair(1).AddText(EN, "Home").SetPayload("homephone"))
                .Add(new ValuePair(2).AddText(EN, "Work").SetPayload("workphone"))
                .Add(new ValuePair(3).AddText(EN, "Mail").SetPayload("mail"))
                .Add(new ValuePair(4).AddText(EN, "Portal").SetPayload("portal"))
                .Add(new ValuePair(5).AddText(EN, "N/A").SetPayload(""));
            var contactPreference = new PelvomexQuestion("ALDEREX_CONTACT_INFO_C7", contactInfoC12){
                Options = options
            };
            contactPreference.AddText(EN, "Contact Preference");
            AddQuestion(contactPreference);

            PelvomexQuestion cinfoP18 = new PelvomexQuestion("ALDEREX_CONTACT_INFO_C9", QuestionType.ADDRESS){
                Options = options
            };
            cinfoP18.AddText(EN, "Mailing Address");
            AddQuestion(cinfoP18);

            // The portal opt-in uses "true"/"false" as payloads, unlike the "Y"/"N" payloads of
            // the consent questions.
            AnswerValueList contactInfoC13 = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(EN, "Yes").SetPayload("true"))
                .Add(new ValuePair(1).AddText(EN, "No").SetPayload("false"));
            PelvomexQuestion contactInfoOpt = new PelvomexQuestion("ALDEREX_CONTACT_INFO_C10", contactInfoC13){
                Options = options
            };
            contactInfoOpt.AddText(EN, "Opt-In for Patient Portal access");
            AddQuestion(contactInfoOpt);

            PelvomexQuestion emergencyInfoC3 = new PelvomexQuestion("ALDEREX_EMERGENCY_CONTACT_INFO_E2", QuestionType.TEXT){
                Options = options
            };
            emergencyInfoC3.AddText(EN, "Emergency Contact Name");
            emergencyInfoC3.AddPlaceholder(EN, "eg., John Jones");
            AddQuestion(emergencyInfoC3);

            PelvomexQuestion emergencyInfoC4 = new PelvomexQuestion("ALDEREX_EMERGENCY_CONTACT_INFO_E3", QuestionType.PHONE){
                Options = options
            };
            emergencyInfoC4.AddText(EN, "Emergency Contact Phone Number");
            emergencyInfoC4.AddPlaceholder(EN, "123-456-7893");
            AddQuestion(emergencyInfoC4);
            // Other is number 7, the value QuestionAnswered checks to show the relationship
            // description question E5. Inserting a choice before it would break that link.
            AnswerValueList emergencyInfoC5 = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(EN, "Spouse").SetPayload("SPOUSE"))
                .Add(new ValuePair(1).AddText(EN, "Parent").SetPayload("PARENT"))
                .Add(new ValuePair(2).AddText(EN, "Child").SetPayload("CHILD"))
                .Add(new ValuePair(3).AddText(EN, "Sibling").SetPayload("SIBLING"))
                .Add(new ValuePair(4).AddText(EN, "Friend").SetPayload("FRIEND"))
                .Add(new ValuePair(5).AddText(EN, "Cousin").SetPayload("COUSIN"))
                .Add(new ValuePair(6).AddText(EN, "Guardian").SetPayload("GUARDIAN"))
                .Add(new ValuePair(7).AddText(EN, QUESTION_NAME_OTHER_EN).SetPayload("OTHER"));
            PelvomexQuestion emergencyInfoC6 = new PelvomexQuestion("ALDEREX_EMERGENCY_CONTACT_INFO_E4", emergencyInfoC5){
                Options = options
            };
            emergencyInfoC6.AddText(EN, "Emergency Contact Relationship");
            AddQuestion(emergencyInfoC6);

            // Mandatory, but QuestionAnswered enables it only while the relationship answer is
            // Other.
            PelvomexQuestion emergencyInfoC7 = new PelvomexQuestion("ALDEREX_EMERGENCY_CONTACT_INFO_E5", QuestionType.TEXT){
                Options = options
            };
            emergencyInfoC7.AddText(EN, "Please describe the other relationship.");
            AddQuestion(emergencyInfoC7);

            // These choices have display text only and no payloads, unlike the demographic lists
            // above.
            AnswerValueList visitReason = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(EN, "Basic Physical (sport or pre-employment exam)"))
                .Add(new ValuePair(1).AddText(EN, "Broken Bone"))
                .Add(new ValuePair(2).AddText(EN, "Drug Screen/Breath Alcohol Test"))
                .Add(new ValuePair(3).AddText(EN, "Follow up"))
                .Add(new ValuePair(4).AddText(EN, "Follow Up Visit Only"))
                .Add(new ValuePair(5).AddText(EN, "Insect or Anmial Bite"))
                .Add(new ValuePair(6).AddText(EN, "Laceration (Cut)"))
                .Add(new ValuePair(7).AddText(EN, "New Minor Medical Problem (sore throat, cough, strain/sprain etc)"))
                .Add(new ValuePair(8).AddText(EN, "Pregnancy or Gynecological (GYN) Issue"))
                .Add(new ValuePair(9).AddText(EN, "TB Screen"))
                .Add(new ValuePair(10).AddText(EN, "Travel Consult"))
                .Add(new ValuePair(11).AddText(EN, "Vaccination"))
                .Add(new ValuePair(12).AddText(EN, "Visit and a New Minor Medical Problem"));
            PelvomexQuestion prescreenPS1 = new PelvomexQuestion("ALDEREX_PRE_SCREENING_PS1", visitReason){
                Options = options
            };
            prescreenPS1.AddText(EN, "What brings you here today?");
            AddQuestion(prescreenPS1);

            // "None of the above" must stay at 21, because both GetSubs and QuestionAnswered
            // compare the PS2 answer against 21.
            AnswerValueList medicalProblem = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(EN, "Acne"))
                .Add(new ValuePair(1).AddText(EN, "Abdominal Pain"))
                .Add(new ValuePair(2).AddText(EN, "Chest pain"))
                .Add(new ValuePair(3).AddText(EN, "Cough/Bronchitis/Cold/Head Congestion"))
                .Add(new ValuePair(4).AddText(EN, "Ear Problems/Ear Pain"))
                .Add(new ValuePair(5).AddText(EN, "Elbow Problem"))
                .Add(new ValuePair(6).AddText(EN, "Foot/Ankle Problem"))
                .Add(new ValuePair(7).AddText(EN, "Hand/Wrist Problem"))
                .Add(new ValuePair(8).AddText(EN, "Headache"))
                .Add(new ValuePair(9).AddText(EN, "Hip/Thigh Problem"))
                .Add(new ValuePair(10).AddText(EN, "Knee/Calf Problem"))
                .Add(new ValuePair(11).AddText(EN, "Lesion/Skin Growth"))
                .Add(new ValuePair(12).AddText(EN, "Lower Back/Lumbar Spine Problem"))
                .Add(new ValuePair(13).AddText(EN, "Neck/Cervical Spine Problem"))
                .Add(new ValuePair(14).AddText(EN, "Rash"))
                .Add(new ValuePair(15).AddText(EN, "Rectal Bleeding"))
                .Add(new ValuePair(16).AddText(EN, "Shortness of Breath"))
                .Add(new ValuePair(17).AddText(EN, "Shoulder/Arm/Upper Back Problem"))
                .Add(new ValuePair(18).AddText(EN, "Sore Throat"))
                .Add(new ValuePair(19).AddText(EN, "Urinary Problems/Bladder Injection/UTI"))
                .Add(new ValuePair(20).AddText(EN, "Vaginal Discharge"))
                .Add(new ValuePair(21).AddText(EN, "None of the above"));
            PelvomexQuestion prescreenPS2 = new PelvomexQuestion("ALDEREX_PRE_SCREENING_PS2", medicalProblem){
                Options = options
            };
            prescreenPS2.AddText(EN, "Please select the reason for your visit");
            AddQuestion(prescreenPS2);

            // Mandatory free-text reason, enabled only when PS2 is 21.
            PelvomexQuestion prescreenPS3 = new PelvomexQuestion("ALDEREX_PRE_SCREENING_PS3", QuestionType.TEXT){
                Options = options
            };
            prescreenPS3.AddText(EN, "Specify reason for visit.");
            AddQuestion(prescreenPS3);
        }

        /// <summary>
        /// Builds on the base substitutions. When the visit reason is "None of the above" (21), the
        /// typed reason from PS3 is stored under "_ALDEREX_PRE_SCREENING_PS2_", with an empty
        /// string when there is no PS3 answer.
        /// </summary>
        public override Newtonsoft.Json.Linq.JObject GetSubs(Models.Realm.Assessment assessment)
        {
            // The base substitutions are built first, so this override only adds to or replaces
            // one key in what the base returns.
            var subs = base.GetSubs(assessment);
            // -1 is passed as the fallback and matches no listed choice. For example, selecting
            // Acne (0) skips the branch and leaves subs as the base built it.
            if (assessment.MeVaDo("ALDEREX_PRE_SCREENING_PS2", -1) == 21)
            {
                // Example: PS2 = 21 and PS3 = "Back spasm" stores "Back spasm" under the
                // underscored key.
                subs.Upsert("_ALDEREX_PRE_SCREENING_PS2_", assessment.MeVa("ALDEREX_PRE_SCREENING_PS3", ""));
            }

            return subs;
        }

        /// <summary>
        /// Every call re-evaluates all three rules, not just the one tied to the question just
        /// answered. Each rule passes an explicit true or false, so a follow-up hidden earlier
        /// reappears as soon as its trigger answer is picked again, and the reverse.
        /// </summary>
        public override void QuestionAnswered(Action<string, bool> EnableQuestion, PelvomexSurvey survey, PelvomexForm form)
        {
            //conditional logic
            //other
            if (form.Assessment.MeVaDo("ALDEREX_EMERGENCY_CONTACT_INFO_E4", -1) == 7)
            {
                // For example, choosing Friend (4) takes the else branch and disables the
                // description question. Choosing Other (7) enables it.
                EnableQuestion("ALDEREX_EMERGENCY_CONTACT_INFO_E5", true);
            }
            else
            {
                EnableQuestion("ALDEREX_EMERGENCY_CONTACT_INFO_E5", false);
            }
            // If the -1 fallback comes back, it equals neither 0 nor 1. Mobile Phone then stays
            // disabled, the same as for a Yes (0) answer.
            var samePhoneAnswer = form.Assessment.MeVaDo("ALDEREX_CONTACT_INFO_CSAMEPHONE", -1);
            if (samePhoneAnswer == 1) //mobile phone is different from home phone
            {
                EnableQuestion("ALDEREX_CONTACT_INFO_C1", true);
            }
            else
            {
                EnableQuestion("ALDEREX_CONTACT_INFO_C1", false);
            }

            // Any PS2 answer other than 21 disables PS3, including the -1 fallback.
            var medicalProblemAnswer = form.Assessment.MeVaDo("ALDEREX_PRE_SCREENING_PS2", -1);
            if (medicalProblemAnswer == 21)
            {
                EnableQuestion("ALDEREX_PRE_SCREENING_PS3", true);
            }
            else
            {
                EnableQuestion("ALDEREX_PRE_SCREENING_PS3", false);
            }
        }
    }
}
