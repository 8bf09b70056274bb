/*
 * Defines every question of the Envision intake survey in the handler's constructor, adding them
 * in display order with AddQuestion. Many questions share one mandatory options object and one of
 * three reused answer lists: yes/no, a 0 to 10 slider and a limb list. QuestionAnswered in the
 * same partial class finds questions by the ids given here and shows or hides follow-ups by
 * comparing stored values to ValuePair numbers or to 1 for a ticked box. GetScore and
 * GetOpioidRiskToolScore read several of these answers by id. Changing an id or a choice number
 * here therefore means changing the matching rule or score as well.
 */
using System;

using ZalriNor.Models.Question;


namespace ZalriNor.QuestionHandlers.Envision
{
    /// <summary>
    /// Builds the pain clinic intake questionnaire in its constructor; each question is keyed by
    /// its string id, and the id, not its position in this file, names the question.
    /// </summary>
    public partial class EnvisionQuestionHandler : AbstractPelvomexQuestionHandler
    {
        /// <summary>
        /// Questions are added in the order they are meant to appear, so moving an AddQuestion call
        /// moves the question within its section.
        /// </summary>
        public EnvisionQuestionHandler() : base()
        {
            // This one options instance is shared by every mandatory question below, so changing a
            // field on it changes all of them at once; give a question its own instance to make it
            // different.
            PelvomexQuestionOptions options = new PelvomexQuestionOptions()
            {
                Mandatory = true,
            };
            // Questions without an Options initializer keep the default options, so they are
            // optional; only the ones that assign the shared instance are mandatory.
            AddQuestion(new PelvomexQuestion("ENV_PATIENT_INFORMATION_P1", QuestionType.TEXT)
            {
                Options = options
            }.AddText(Constants.LANG.EN, "First Name").AddPlaceholder(Constants.LANG.EN, "e.g., John"));
            // Last name is mandatory through the shared options object, as first name is. No rule
            // in QuestionAnswered shows or hides either of them.
            AddQuestion(new PelvomexQuestion("ENV_PATIENT_INFORMATION_P2", QuestionType.TEXT)
            {
                Options = options
            }.AddText(Constants.LANG.EN, "Last Name").AddPlaceholder(Constants.LANG.EN, "e.g., Jones"));
            // GetOpioidRiskToolScore reads this answer as text and parses it with
            // DateTime.TryParse. A birth date giving an age from 16 to 45 adds one point, and an
            // answer that does not parse adds nothing instead of stopping the score.
            AddQuestion(new PelvomexQuestion("ENV_PATIENT_INFORMATION_P3", QuestionType.DATE)
            {
                Options = options
            }.AddText(Constants.LANG.EN, "Date Of Birth "));

            // The number given to each ValuePair identifies the choice, so keep existing numbers
            // with their texts when inserting or reordering entries.
            AddQuestion(new PelvomexQuestion("ENV_PATIENT_INFORMATION_P4", new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(Constants.LANG.EN, "Male"))
                .Add(new ValuePair(1).AddText(Constants.LANG.EN, "Female"))
                )
            {
                // Value 0, labelled Male, is the value QuestionAnswered and GetOpioidRiskToolScore
                // test. With 0 the men-only review list S19 is shown and the women-only list S18
                // is hidden, and any other value does the reverse. The same test changes the
                // weights of the family alcohol and illegal-drug items in the risk score, so Male
                // must keep the number 0 or both methods change meaning.
                Options = options
            }.AddText(Constants.LANG.EN, "Gender"));

            // Choice 7 uses the shared "other" label, and the free-text question that follows lets
            // the patient spell it out.
            AddQuestion(new PelvomexQuestion("ENV_PATIENT_INFORMATION_P5", new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(Constants.LANG.EN, "Amercan Indian or Alaskan Native"))
                .Add(new ValuePair(1).AddText(Constants.LANG.EN, "Asian"))
                .Add(new ValuePair(2).AddText(Constants.LANG.EN, "Black or African American"))
                .Add(new ValuePair(3).AddText(Constants.LANG.EN, "Latino"))
                .Add(new ValuePair(4).AddText(Constants.LANG.EN, "Native Hawaiian or Other Pacific Islander"))
                .Add(new ValuePair(5).AddText(Constants.LANG.EN, "White"))
                .Add(new ValuePair(6).AddText(Constants.LANG.EN, "More than one race"))
                .Add(new ValuePair(7).AddText(Constants.LANG.EN, AbstractPelvomexQuestionHandler.QUESTION_NAME_OTHER_EN))
                .Add(new ValuePair(8).AddText(Constants.LANG.EN, "Decline"))
                )
            {
                // QuestionAnswered shows the free-text question P6 only when this answer is 7, the
                // "other" entry. Adding a race before it without keeping "other" at 7 would make
                // the follow-up appear for the wrong choice.
                Options = options
            }.AddText(Constants.LANG.EN, "Race"));

            // Mandatory like the race list, so it must be answered even though it only applies
            // when "other" was chosen.
            AddQuestion(new PelvomexQuestion("ENV_PATIENT_INFORMATION_P6", QuestionType.TEXT)
            {
                Options = options
            }.AddText(Constants.LANG.EN, "Specify Other Race"));
            
            // Value 2, the "other" entry, is the only value that makes QuestionAnswered show P8 so
            // that the patient can describe it. Value 3 ("Decline") reveals nothing.
            AddQuestion(new PelvomexQuestion("ENV_PATIENT_INFORMATION_P7", new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(Constants.LANG.EN, "Not hispanic or Latino"))
                .Add(new ValuePair(1).AddText(Constants.LANG.EN, "Hispanic or Latino/Spanish"))
                .Add(new ValuePair(2).AddText(Constants.LANG.EN, AbstractPelvomexQuestionHandler.QUESTION_NAME_OTHER_EN))
                .Add(new ValuePair(3).AddText(Constants.LANG.EN, "Decline"))
                )
            {
                // Mandatory through the shared options. "Decline" is one of the choices, so a
                // patient can answer the question without giving an ethnicity.
                Options = options
            }.AddText(Constants.LANG.EN, "Ethnicity"));

            // Mandatory, like the ethnicity list. QuestionAnswered enables it only while P7 holds
            // value 2 and disables it for any other value.
            AddQuestion(new PelvomexQuestion("ENV_PATIENT_INFORMATION_P8", QuestionType.TEXT)
            {
                Options = options
            }.AddText(Constants.LANG.EN, "Specify Other Ethnicity"));

            // Neither the visibility rules nor the two scores read hand dominance. It is a plain
            // mandatory single choice with three values.
            AddQuestion(new PelvomexQuestion("ENV_PATIENT_INFORMATION_P9", new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(Constants.LANG.EN, "Right"))
                .Add(new ValuePair(1).AddText(Constants.LANG.EN, "Left"))
                .Add(new ValuePair(2).AddText(Constants.LANG.EN, "Ambidextrous"))
                )
            {
                // As with every list here, the visibility rules compare the stored answer with the
                // ValuePair number (0, 1 or 2) and never with the label text.
                Options = options
            }.AddText(Constants.LANG.EN, "Hand Dominance "));

            // Of all the ADDRESS questions in the survey, which include the employer, power of
            // attorney, guarantor and emergency contact addresses, this patient address is the
            // only one given the shared mandatory options.
            AddQuestion(new PelvomexQuestion("ENV_PATIENT_INFORMATION_P10", QuestionType.ADDRESS)
            {
                Options = options
            }.AddText(Constants.LANG.EN, "Address"));

            // Primary phone is the only mandatory PHONE question in the survey. The secondary,
            // physician, guarantor, emergency contact and other-physician phones all leave the
            // options unset.
            AddQuestion(new PelvomexQuestion("ENV_PATIENT_INFORMATION_P11", QuestionType.PHONE)
            {
                Options = options
            }.AddText(Constants.LANG.EN, "Primary Phone").AddPlaceholder(Constants.LANG.EN, "123-456-7891"));

            // Secondary phone, SSN, physician and employer details take no options and so may be
            // left empty.
            AddQuestion(new PelvomexQuestion("ENV_PATIENT_INFORMATION_P12", QuestionType.PHONE)
            .AddText(Constants.LANG.EN, "Secondary Phone").AddPlaceholder(Constants.LANG.EN, "123-456-7892"));

            // The guarantor's number at P30 uses the same SSN question type, but without this
            // placeholder.
            AddQuestion(new PelvomexQuestion("ENV_PATIENT_INFORMATION_P13", QuestionType.SSN)
            .AddText(Constants.LANG.EN, "Social Security Number").AddPlaceholder(Constants.LANG.EN, "000-00-0000"));

            // Email is mandatory through the shared options, unlike the secondary phone and SSN
            // just before it.
            AddQuestion(new PelvomexQuestion("ENV_PATIENT_INFORMATION_P14", QuestionType.EMAIL)
            {
                Options = options
            }.AddText(Constants.LANG.EN, "Email").AddPlaceholder(Constants.LANG.EN, "000-00-0000"));

            // QuestionAnswered hides the phone question P16 when this field has no stored answer
            // or holds exactly "N/A", and shows it for any other text. The test uses
            // string.Equals, which is case-sensitive, so "n/a" in lower case still shows the
            // phone.
            AddQuestion(new PelvomexQuestion("ENV_PATIENT_INFORMATION_P15", QuestionType.TEXT)
            .AddText(Constants.LANG.EN, "Primary Care Physician"));

            // Its visibility depends only on the P15 text. It has no mandatory flag, so a visible
            // phone may still be left empty.
            AddQuestion(new PelvomexQuestion("ENV_PATIENT_INFORMATION_P16", QuestionType.PHONE)
            .AddText(Constants.LANG.EN, "Primary Care Phone"));

            // This field follows the same text test as P15. An exact "N/A", or no stored answer at
            // all, hides the referring physician's phone P18.
            AddQuestion(new PelvomexQuestion("ENV_PATIENT_INFORMATION_P17", QuestionType.TEXT)
            .AddText(Constants.LANG.EN, "Referring Physician "));

            // Optional phone that QuestionAnswered enables only while P17 holds some text other
            // than "N/A".
            AddQuestion(new PelvomexQuestion("ENV_PATIENT_INFORMATION_P18", QuestionType.PHONE)
            .AddText(Constants.LANG.EN, "Referring Physician Phone"));

            // Drives P20 the same way: an exact "N/A" or no stored answer hides the employer
            // address, and any other text shows it.
            AddQuestion(new PelvomexQuestion("ENV_PATIENT_INFORMATION_P19", QuestionType.TEXT)
            .AddText(Constants.LANG.EN, "Patient Employer"));

            // Optional address that QuestionAnswered enables only when P19 has an answer other
            // than "N/A".
            AddQuestion(new PelvomexQuestion("ENV_PATIENT_INFORMATION_P20", QuestionType.ADDRESS)
            .AddText(Constants.LANG.EN, "Employer Address"));

            // One list instance is reused by every yes/no question below, with Yes stored as 0 and
            // No as 1; editing it changes every one of those questions.
            AnswerValueList yesNoAnswers = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(Constants.LANG.EN, "Yes"))
                .Add(new ValuePair(1).AddText(Constants.LANG.EN, "No"));

            // In the shared yes/no list, Yes is stored as 0. QuestionAnswered shows the
            // power-of-attorney name and address, P22 and P23, only for that value and hides both
            // for any other.
            AddQuestion(new PelvomexQuestion("ENV_PATIENT_INFORMATION_P21", yesNoAnswers)
            {
                Options = options
            }.AddText(Constants.LANG.EN, "Do you have a Power of Attorney? "));

            // Mandatory, while the address after it is optional. Both are shown and hidden
            // together from the P21 answer.
            AddQuestion(new PelvomexQuestion("ENV_PATIENT_INFORMATION_P22", QuestionType.TEXT)
            {
                Options = options
            }.AddText(Constants.LANG.EN, "Power of Attorney Name"));

            // Optional, and hidden together with P22 whenever the power-of-attorney answer is not
            // 0.
            AddQuestion(new PelvomexQuestion("ENV_PATIENT_INFORMATION_P23", QuestionType.ADDRESS)
            .AddText(Constants.LANG.EN, "Power of Attorney Address"));

            // Value 3, the "other" entry, is the only one that reveals the seven guarantor
            // questions P25 to P31. Self, Spouse and Parent hide all seven.
            AddQuestion(new PelvomexQuestion("ENV_PATIENT_INFORMATION_P24", new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(Constants.LANG.EN, "Self"))
                .Add(new ValuePair(1).AddText(Constants.LANG.EN, "Spouse"))
                .Add(new ValuePair(2).AddText(Constants.LANG.EN, "Parent"))
                .Add(new ValuePair(3).AddText(Constants.LANG.EN, AbstractPelvomexQuestionHandler.QUESTION_NAME_OTHER_EN))
                )
            {
                // Mandatory, so every patient picks a responsible party, even when the answer is
                // Self.
                Options = options
            }.AddText(Constants.LANG.EN, "Responsible Party Information"));

            // Of the seven guarantor questions, only the name is given the shared mandatory
            // options. The rest stay optional even while shown.
            AddQuestion(new PelvomexQuestion("ENV_PATIENT_INFORMATION_P25", QuestionType.TEXT)
            {
                Options = options
            }.AddText(Constants.LANG.EN, "Guarantor's Name"));

            // Guarantor address, phone, relationship, birth date, SSN and employer have no
            // options. They appear and disappear only as a block with the name, from the P24
            // value.
            AddQuestion(new PelvomexQuestion("ENV_PATIENT_INFORMATION_P26", QuestionType.ADDRESS)
            .AddText(Constants.LANG.EN, "Guarantor's Address"));

            // Optional PHONE field. It has no placeholder, unlike the patient's own phones above.
            AddQuestion(new PelvomexQuestion("ENV_PATIENT_INFORMATION_P27", QuestionType.PHONE)
            .AddText(Constants.LANG.EN, "Guarantor's Primary phone "));

            // Free-text relationship. It can only be seen after P24 is set to 3, the "other"
            // entry, since that value alone reveals the guarantor block.
            AddQuestion(new PelvomexQuestion("ENV_PATIENT_INFORMATION_P28", QuestionType.TEXT)
            .AddText(Constants.LANG.EN, "Guarantor's Relationship to Patient"));

            // Uses the DATE type, as the patient's birth date does. No score reads it, so the
            // 16-to-45 age check applies only to the patient's own P3.
            AddQuestion(new PelvomexQuestion("ENV_PATIENT_INFORMATION_P29", QuestionType.DATE)
            .AddText(Constants.LANG.EN, "Guarantor's Date of Birth"));

            // Uses the SSN question type but omits the placeholder given to the patient's own SSN
            // at P13.
            AddQuestion(new PelvomexQuestion("ENV_PATIENT_INFORMATION_P30", QuestionType.SSN)
            .AddText(Constants.LANG.EN, "Guarantor's Social Security Number"));

            // Last of the seven questions that QuestionAnswered turns on and off as a group from
            // the P24 answer.
            AddQuestion(new PelvomexQuestion("ENV_PATIENT_INFORMATION_P31", QuestionType.TEXT)
            .AddText(Constants.LANG.EN, "Guarantor's Employer"));

          
            // QuestionAnswered compares this text with "N/A" exactly. That answer hides E2 through
            // E5. Any other text, or an empty answer, shows E2 to E4 and leaves E5 to the separate
            // rule on E4.
            AddQuestion(new PelvomexQuestion("ENV_EMERGENCY_INFORMATION_E1", QuestionType.TEXT)
            .AddPlaceholder(Constants.LANG.EN, "e.g., John Jones")
            .AddText(Constants.LANG.EN, "Emergency Contact Name"));

            // Optional address, hidden only while E1 is exactly "N/A".
            AddQuestion(new PelvomexQuestion("ENV_EMERGENCY_INFORMATION_E2", QuestionType.ADDRESS)
            .AddText(Constants.LANG.EN, "Emergency Contact Address"));

            // Optional phone with the same "N/A" rule as E2. The placeholder is set before the
            // text, as on E1.
            AddQuestion(new PelvomexQuestion("ENV_EMERGENCY_INFORMATION_E3", QuestionType.PHONE)
            .AddPlaceholder(Constants.LANG.EN, "123-456-7893")
            .AddText(Constants.LANG.EN, "Emergency Contact Phone Number"));

            // This list has no Options initializer, so the relationship is optional, unlike most
            // other lists here.
            AddQuestion(new PelvomexQuestion("ENV_EMERGENCY_INFORMATION_E4", new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(Constants.LANG.EN, "Spouse"))
                .Add(new ValuePair(1).AddText(Constants.LANG.EN, "Parent"))
                .Add(new ValuePair(2).AddText(Constants.LANG.EN, "Child"))
                .Add(new ValuePair(3).AddText(Constants.LANG.EN, "Sibling"))
                .Add(new ValuePair(4).AddText(Constants.LANG.EN, "Friend"))
                .Add(new ValuePair(5).AddText(Constants.LANG.EN, "Cousin"))
                .Add(new ValuePair(6).AddText(Constants.LANG.EN, "Guardian"))
                .Add(new ValuePair(7).AddText(Constants.LANG.EN, AbstractPelvomexQuestionHandler.QUESTION_NAME_OTHER_EN))
                .Add(new ValuePair(8).AddText(Constants.LANG.EN, "None"))
                )
            .AddText(Constants.LANG.EN, "Emergency Contact Relationship"));

            // Enabled only when E4 is 7, the "other" entry. The "N/A" test on E1 runs later in
            // QuestionAnswered and disables it again, so "N/A" wins even when E4 is 7.
            AddQuestion(new PelvomexQuestion("ENV_EMERGENCY_INFORMATION_E5", QuestionType.TEXT)
            .AddText(Constants.LANG.EN, "Specify Emergency Contact Relationship"));
          
            // The history ids skip numbers and are not in numeric order; H34 sits after H18, so
            // keep each id as it is rather than renumbering to match position.
            AddQuestion(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H2", QuestionType.TEXT)
            {
                Options = options
            }.AddText(Constants.LANG.EN, "When did the pain symptoms start?"));

            // QuestionAnswered reads three values of this list. 0 ("Car Accident") shows the
            // vehicle questions H6 to H9, 1 ("Job Accident") shows H11, and 4 ("other") shows H5.
            // Sports Injury and Health Related reveal nothing, so renumbering any entry changes
            // which follow-ups appear.
            AddQuestion(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H4", new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(Constants.LANG.EN, "Car Accident"))
                .Add(new ValuePair(1).AddText(Constants.LANG.EN, "Job Accident"))
                .Add(new ValuePair(2).AddText(Constants.LANG.EN, "Sports Injury"))
                .Add(new ValuePair(3).AddText(Constants.LANG.EN, "Health Related"))
                .Add(new ValuePair(4).AddText(Constants.LANG.EN, AbstractPelvomexQuestionHandler.QUESTION_NAME_OTHER_EN))
                )
            {
                // Mandatory, so every patient picks an event type. Only one value is stored, so
                // the follow-ups for values 0, 1 and 4 are never visible together.
                Options = options
            }.AddText(Constants.LANG.EN, "Was there an event that caused your pain?"));

            // Mandatory free text, enabled only while H4 holds 4.
            AddQuestion(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H5", QuestionType.TEXT)
            {
                Options = options
            }.AddText(Constants.LANG.EN, "Specify Type Of Injury"));

            // First of the four vehicle questions, which appear only while H4 is 0. Driver is
            // stored as 0 and Passenger as 1, and no rule reads this answer.
            AddQuestion(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H6", new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(Constants.LANG.EN, "Driver"))
                .Add(new ValuePair(1).AddText(Constants.LANG.EN, "Passenger"))
                )
            {
                // Mandatory through the shared options. Patients who chose any event other than
                // value 0 never see it, because QuestionAnswered hides it.
                Options = options
            }.AddText(Constants.LANG.EN, "Side of Vehicle"));

            // No rule reads the seatbelt answer. The question is only shown or hidden with the
            // rest of the H6 to H9 group.
            AddQuestion(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H7", yesNoAnswers)
            {
                Options = options
            }.AddText(Constants.LANG.EN, "Were you wearing a seatbelt?"));

            // Part of the same group as H7, so it is visible only while H4 is 0.
            AddQuestion(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H8", yesNoAnswers)
            {
                Options = options
            }.AddText(Constants.LANG.EN, "Did the airbag deploy?"));

            // Although the lawsuit question is worded generally, it sits in the H6 to H9 group. It
            // is hidden for every event value except 0.
            AddQuestion(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H9", yesNoAnswers)
            {
                Options = options
            }.AddText(Constants.LANG.EN, "Do you have any lawsuits pending?"));

            // No rule in QuestionAnswered reads or sets H10, so the disability question is not
            // tied to the H4 answer.
            AddQuestion(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H10", yesNoAnswers)
            {
                Options = options
            }.AddText(Constants.LANG.EN, "Are you on Disability?"));

            // Shown only while H4 is 1, the job accident entry, and hidden for every other event.
            AddQuestion(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H11", yesNoAnswers)
            {
                Options = options
            }.AddText(Constants.LANG.EN, "Are you on Workmens Comp?"));

            // Answering Yes, stored as 0, reveals the two cancer questions H13 and H14. Any other
            // value hides both.
            AddQuestion(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H12", yesNoAnswers)
            {
                Options = options
            }.AddText(Constants.LANG.EN, "Do you have cancer? "));

            // Mandatory free text. QuestionAnswered enables it together with H14 only when H12 is
            // 0.
            AddQuestion(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H13", QuestionType.TEXT)
            {
                Options = options
            }.AddText(Constants.LANG.EN, "Cancer Type:"));

            // The stage is free text rather than a list, so any wording the patient types is
            // accepted. It is hidden together with H13.
            AddQuestion(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H14", QuestionType.TEXT)
            {
                Options = options
            }.AddText(Constants.LANG.EN, "Stage of Cancer"));

            // LastItemRemovesAll ties exclusivity to the last entry, so "None" must stay last;
            // choosing it clears the others. ShouldSelectAtLeast = 1 requires at least one choice.
            AddQuestion(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H15", new MultipleChoiceList(new MultipleChoiceListOptions() { LastItemRemovesAll = true, ShouldSelectAtLeast = 1 })
                .Add(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H15_1").AddText(Constants.LANG.EN, "Family Time"), 1)
                .Add(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H15_2").AddText(Constants.LANG.EN, "Social Time"), 1)
                .Add(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H15_3").AddText(Constants.LANG.EN, "Work Duties"), 1)
                .Add(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H15_4").AddText(Constants.LANG.EN, "Walking"), 1)
                .Add(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H15_5").AddText(Constants.LANG.EN, "Exercise"), 1)
                .Add(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H15_6").AddText(Constants.LANG.EN, "Hygiene"), 1)
                .Add(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H15_7").AddText(Constants.LANG.EN, "Eating"), 1)
                .Add(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H15_8").AddText(Constants.LANG.EN, "Sexual Activity"), 1)
                .Add(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H15_9").AddText(Constants.LANG.EN, "Sleep"), 1)
                .Add(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H15_10").AddText(Constants.LANG.EN, "None"), 1)
                )
            {
                // H15 and H19 offer the same nine activities under matching sub-ids 1 to 9. H15
                // adds an exclusive "None" as entry 10 and requires at least one tick, while H19
                // only caps the count.
                Options = options
            }.AddText(Constants.LANG.EN, "What does this pain prevent you from doing?"));

            // The same rules apply here: "None" stays last and at least one choice is required.
            // Each id must stay unique within this list.
            AddQuestion(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H16", new MultipleChoiceList(new MultipleChoiceListOptions() { LastItemRemovesAll = true, ShouldSelectAtLeast = 1 })
                .Add(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H16_1").AddText(Constants.LANG.EN, "Heat"), 1)
                .Add(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H16_2").AddText(Constants.LANG.EN, "Cold"), 1)
                .Add(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H16_3").AddText(Constants.LANG.EN, "Bath/Shower"), 1)
                .Add(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H16_4").AddText(Constants.LANG.EN, "Walking"), 1)
                .Add(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H16_5").AddText(Constants.LANG.EN, "Sitting"), 1)
                .Add(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H16_6").AddText(Constants.LANG.EN, "Standing"), 1)
                .Add(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H16_7").AddText(Constants.LANG.EN, "Laying Flat"), 1)
                .Add(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H16_8").AddText(Constants.LANG.EN, "Sleeping"), 1)
                .Add(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H16_10").AddText(Constants.LANG.EN, "Stress/Worry"), 1)
                .Add(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H16_11").AddText(Constants.LANG.EN, "Exercise/Activity"), 1)
                .Add(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H16_12").AddText(Constants.LANG.EN, "Sexual Activity"), 1)
                .Add(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H16_13").AddText(Constants.LANG.EN, "Reading/TV"), 1)
                .Add(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H16_14").AddText(Constants.LANG.EN, "Knees Flexed"), 1)
                .Add(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H16_15").AddText(Constants.LANG.EN, "None"), 1)
                )
            {
                // Sub-id 9 is skipped in both H16 and H17, so from the ninth entry onward the
                // position and the id number differ. Refer to entries by id, not by position.
                Options = options
            }.AddText(Constants.LANG.EN, "Does any of the following make the pain better?"));

            // Mirror of H16, with the same fourteen labels and the same skipped sub-id 9. The two
            // lists are separate instances, so each must be edited on its own.
            AddQuestion(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H17", new MultipleChoiceList(new MultipleChoiceListOptions() { LastItemRemovesAll = true, ShouldSelectAtLeast = 1 })
                .Add(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H17_1").AddText(Constants.LANG.EN, "Heat"), 1)
                .Add(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H17_2").AddText(Constants.LANG.EN, "Cold"), 1)
                .Add(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H17_3").AddText(Constants.LANG.EN, "Bath/Shower"), 1)
                .Add(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H17_4").AddText(Constants.LANG.EN, "Walking"), 1)
                .Add(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H17_5").AddText(Constants.LANG.EN, "Sitting"), 1)
                .Add(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H17_6").AddText(Constants.LANG.EN, "Standing"), 1)
                .Add(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H17_7").AddText(Constants.LANG.EN, "Laying Flat"), 1)
                .Add(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H17_8").AddText(Constants.LANG.EN, "Sleeping"), 1)
                .Add(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H17_10").AddText(Constants.LANG.EN, "Stress/Worry"), 1)
                .Add(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H17_11").AddText(Constants.LANG.EN, "Exercise/Activity"), 1)
                .Add(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H17_12").AddText(Constants.LANG.EN, "Sexual Activity"), 1)
                .Add(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H17_13").AddText(Constants.LANG.EN, "Reading/TV"), 1)
                .Add(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H17_14").AddText(Constants.LANG.EN, "Knees Flexed"), 1)
                .Add(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H17_15").AddText(Constants.LANG.EN, "None"), 1)
                )
            {
                // Same labels as H16, but this list asks what worsens the pain. Ticks in one list
                // have no effect on the other.
                Options = options
            }.AddText(Constants.LANG.EN, "Does any of the following make the pain worse? "));

            // Yes, stored as 0, makes QuestionAnswered show the time-of-day list H34, which is
            // added next.
            AddQuestion(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H18", yesNoAnswers)
            {
                Options = options
            }.AddText(Constants.LANG.EN, "Is there a time of day that your pain is worse?"));

            // Its id is out of sequence, but it is added straight after H18, so it appears beside
            // the question that reveals it.
            AddQuestion(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H34", new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(Constants.LANG.EN, "Morning"))
                .Add(new ValuePair(1).AddText(Constants.LANG.EN, "Afternoon"))
                .Add(new ValuePair(2).AddText(Constants.LANG.EN, "Evening"))
                .Add(new ValuePair(3).AddText(Constants.LANG.EN, "Late night"))
                )
            {
                // Time of day is a single choice, so a patient whose pain peaks at two times can
                // record only one of them.
                Options = options
            }.AddText(Constants.LANG.EN, "What time of day?"));

            // ShouldSelectMax = 3 caps the choices at three, for example Walking, Sleep and Work
            // Duties. There is no minimum and no exclusive "None" entry.
            AddQuestion(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H19", new MultipleChoiceList(new MultipleChoiceListOptions() { ShouldSelectMax = 3 })
                .Add(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H19_1").AddText(Constants.LANG.EN, "Family Time"), 1)
                .Add(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H19_2").AddText(Constants.LANG.EN, "Social Time"), 1)
                .Add(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H19_3").AddText(Constants.LANG.EN, "Work Duties"), 1)
                .Add(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H19_4").AddText(Constants.LANG.EN, "Walking"), 1)
                .Add(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H19_5").AddText(Constants.LANG.EN, "Exercise"), 1)
                .Add(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H19_6").AddText(Constants.LANG.EN, "Hygiene"), 1)
                .Add(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H19_7").AddText(Constants.LANG.EN, "Eating"), 1)
                .Add(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H19_8").AddText(Constants.LANG.EN, "Sexual Activity "), 1)
                .Add(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H19_9").AddText(Constants.LANG.EN, "Sleep"), 1)
                )
            {
                // Mandatory through the shared options, while the list itself sets only a maximum.
                // A patient must answer but may tick from one to three activities.
                Options = options
            }.AddText(Constants.LANG.EN, "What activities do you hope to improve most?"));

            // Free-text mood answer. The placeholder gives sample words, and no rule or score
            // reads the reply.
            AddQuestion(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H20", QuestionType.TEXT)
            {
                Options = options
            }.AddPlaceholder(Constants.LANG.EN, "e.g., upset, anxious, adequate, etc.")
            .AddText(Constants.LANG.EN, "Please describe your general mood"));

            // Descriptors may be combined freely, with at least one required; there is no "None"
            // entry, so LastItemRemovesAll is not set.
            AddQuestion(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H21", new MultipleChoiceList(new MultipleChoiceListOptions() { ShouldSelectAtLeast = 1 })
                .Add(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H21_1").AddText(Constants.LANG.EN, "Aching"), 1)
                .Add(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H21_2").AddText(Constants.LANG.EN, "Burning"), 1)
                .Add(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H21_3").AddText(Constants.LANG.EN, "Stabbing"), 1)
                .Add(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H21_4").AddText(Constants.LANG.EN, "Shooting"), 1)
                .Add(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H21_5").AddText(Constants.LANG.EN, "Sharp"), 1)
                .Add(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H21_6").AddText(Constants.LANG.EN, "Dull"), 1)
                .Add(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H21_7").AddText(Constants.LANG.EN, "Numbness"), 1)
                .Add(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H21_8").AddText(Constants.LANG.EN, "Tingling"), 1)
                )
            {
                // Sub-ids here run from 1 to 8 without gaps, so an entry's position and id number
                // match throughout.
                Options = options
            }.AddText(Constants.LANG.EN, "How would you describe the pain?"));

            // Severity words and timing words share one list, so a patient can tick, for example,
            // Severe and Intermittent together. Nothing stops Mild and Unbearable from being
            // ticked together either.
            AddQuestion(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H22", new MultipleChoiceList(new MultipleChoiceListOptions() { ShouldSelectAtLeast = 1 })
                .Add(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H22_1").AddText(Constants.LANG.EN, "Mild"), 1)
                .Add(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H22_2").AddText(Constants.LANG.EN, "Moderate"), 1)
                .Add(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H22_3").AddText(Constants.LANG.EN, "Severe"), 1)
                .Add(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H22_4").AddText(Constants.LANG.EN, "Unbearable"), 1)
                .Add(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H22_5").AddText(Constants.LANG.EN, "Transient"), 1)
                .Add(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H22_6").AddText(Constants.LANG.EN, "Intermittent"), 1)
                .Add(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H22_7").AddText(Constants.LANG.EN, "Constant"), 1)
                )
            {
                // Mandatory through the shared options, in addition to the one-tick minimum the
                // list itself sets.
                Options = options
            }.AddText(Constants.LANG.EN, "How would you describe the severity of the pain?"));

            // A shared 0 to 10 slider whose stored value equals its label, so 7 is stored as 7; it
            // is reused by the three questions below.
            AnswerValueList painScaleAnswers = new AnswerValueList(QuestionType.SLIDER)
                .Add(new ValuePair(0).AddText(Constants.LANG.EN, "0"))
                .Add(new ValuePair(1).AddText(Constants.LANG.EN, "1"))
                .Add(new ValuePair(2).AddText(Constants.LANG.EN, "2"))
                .Add(new ValuePair(3).AddText(Constants.LANG.EN, "3"))
                .Add(new ValuePair(4).AddText(Constants.LANG.EN, "4"))
                .Add(new ValuePair(5).AddText(Constants.LANG.EN, "5"))
                .Add(new ValuePair(6).AddText(Constants.LANG.EN, "6"))
                .Add(new ValuePair(7).AddText(Constants.LANG.EN, "7"))
                .Add(new ValuePair(8).AddText(Constants.LANG.EN, "8"))
                .Add(new ValuePair(9).AddText(Constants.LANG.EN, "9"))
                .Add(new ValuePair(10).AddText(Constants.LANG.EN, "10"));

            // GetScore adds H23, H24 and H25 and divides by 3, and GetSubs publishes the result as
            // PEG_ASSESSMENT_SCORE. For example, sliders at 7, 5 and 6 give 18 / 3 = 6.0.
            AddQuestion(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H23", painScaleAnswers)
            {
                Options = options
            }.AddText(Constants.LANG.EN, "What number best describes your pain on average in the past week?"));

            // Second GetScore input. The slider offers only 0 to 10, so with all three answered
            // the mean also lies from 0 to 10.
            AddQuestion(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H24", painScaleAnswers)
            {
                Options = options
            }.AddText(Constants.LANG.EN, "What number best describes how, during the week, pain has interfered with your enjoyment of life?"));

            // Third GetScore input. With 10 chosen on all three sliders, the score reaches 30 / 3
            // = 10.
            AddQuestion(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H25", painScaleAnswers)
            {
                Options = options
            }.AddText(Constants.LANG.EN, "What number best describes how, during the past week, pain has interfered with your general activity?"));

            // A single-choice list reused by two questions; unlike the multi-select lists, a
            // patient picks only one location here.
            AnswerValueList limbAnswers = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(Constants.LANG.EN, "Right Arm"))
                .Add(new ValuePair(1).AddText(Constants.LANG.EN, "Left Arm"))
                .Add(new ValuePair(2).AddText(Constants.LANG.EN, "Right Leg"))
                .Add(new ValuePair(3).AddText(Constants.LANG.EN, "Left Leg"))
                .Add(new ValuePair(4).AddText(Constants.LANG.EN, "None"));

            // No rule reads this answer. "None" is value 4 of the shared list, an ordinary choice
            // and not an exclusive one.
            AddQuestion(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H26", limbAnswers)
            {
                Options = options
            }.AddText(Constants.LANG.EN, "Do you have any weakness in the following locations?"));

            // Uses the same limbAnswers instance as H26. The two questions differ only in id and
            // wording.
            AddQuestion(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H27", limbAnswers)
            {
                Options = options
            }.AddText(Constants.LANG.EN, "Do you have any numbness in the following locations?"));

            // Mandatory yes/no that no visibility rule or score reads.
            AddQuestion(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H28", yesNoAnswers)
            {
                Options = options
            }.AddText(Constants.LANG.EN, "Any new or recurrent problems with bowel or bladder control?"));

            // Same form as H28: a plain yes/no with no follow-up question.
            AddQuestion(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H29", yesNoAnswers)
            {
                Options = options
            }.AddText(Constants.LANG.EN, "Any change in pain with cough/sneeze/bowel movements?"));

            // Yes, stored as 0, shows the physician name and phone, H31 and H32. Those two have no
            // options and so stay optional even when shown.
            AddQuestion(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H30", yesNoAnswers)
            {
                Options = options
            }.AddText(Constants.LANG.EN, "Have you seen another MD/DO or Pain Physician for this specific condition?"));

            // Optional text, enabled together with H32 only while H30 is 0.
            AddQuestion(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H31", QuestionType.TEXT)
            .AddText(Constants.LANG.EN, "Name of physican"));

            // Optional PHONE field with no placeholder. It is hidden together with H31.
            AddQuestion(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H32", QuestionType.PHONE)
            .AddText(Constants.LANG.EN, "Physican Phone"));

            // Mandatory yes/no with no follow-up question.
            AddQuestion(new PelvomexQuestion("ENV_HISTORY_OF_PROBLEM_H33", yesNoAnswers)
            {
                Options = options
            }.AddText(Constants.LANG.EN, "Have you ever been discharged from another pain clinic?"));

            // "None" is last so that it clears the other treatments; the "other" entry sits just
            // before it and is followed by a free-text question.
            AddQuestion(new PelvomexQuestion("ENV_TREATMENT_HISTORY_T1", new MultipleChoiceList(new MultipleChoiceListOptions() { LastItemRemovesAll = true, ShouldSelectAtLeast = 1 })
                .Add(new PelvomexQuestion("ENV_TREATMENT_HISTORY_T1_1").AddText(Constants.LANG.EN, "Physical Therapy"), 1)
                .Add(new PelvomexQuestion("ENV_TREATMENT_HISTORY_T1_2").AddText(Constants.LANG.EN, "Chiropractic"), 1)
                .Add(new PelvomexQuestion("ENV_TREATMENT_HISTORY_T1_3").AddText(Constants.LANG.EN, "Structured Exercising"), 1)
                .Add(new PelvomexQuestion("ENV_TREATMENT_HISTORY_T1_4").AddText(Constants.LANG.EN, "Joint Injections"), 1)
                .Add(new PelvomexQuestion("ENV_TREATMENT_HISTORY_T1_5").AddText(Constants.LANG.EN, "Spinal Injections"), 1)
                .Add(new PelvomexQuestion("ENV_TREATMENT_HISTORY_T1_6").AddText(Constants.LANG.EN, "Spinal Cord Stimulator "), 1)
                .Add(new PelvomexQuestion("ENV_TREATMENT_HISTORY_T1_7").AddText(Constants.LANG.EN, "Acupuncture"), 1)
                .Add(new PelvomexQuestion("ENV_TREATMENT_HISTORY_T1_8").AddText(Constants.LANG.EN, "Trigger Point Injections"), 1)
                .Add(new PelvomexQuestion("ENV_TREATMENT_HISTORY_T1_9").AddText(Constants.LANG.EN, "Psychiatric/Psychological Care "), 1)
                .Add(new PelvomexQuestion("ENV_TREATMENT_HISTORY_T1_10").AddText(Constants.LANG.EN, AbstractPelvomexQuestionHandler.QUESTION_NAME_OTHER_EN), 1)
                .Add(new PelvomexQuestion("ENV_TREATMENT_HISTORY_T1_11").AddText(Constants.LANG.EN, "None"), 1)
                )
            {
                // QuestionAnswered tests two entries of this list by id: T1_10 ("other") shows T2,
                // and T1_1 (Physical Therapy) shows T3. Ticking "None" clears both of those ticks,
                // so it also hides both follow-ups.
                Options = options
            }.AddText(Constants.LANG.EN, "Have any of the following treatments helped your current pain condition?"));

            // Mandatory, and enabled only while T1_10 is ticked.
            AddQuestion(new PelvomexQuestion("ENV_TREATMENT_HISTORY_T2", QuestionType.TEXT)
            {
                Options = options
            }.AddText(Constants.LANG.EN, "Specify the other treatment "));

            // Shown only when Physical Therapy, T1_1, is ticked. It is independent of the "other"
            // follow-up, so T2 and T3 can be visible at the same time.
            AddQuestion(new PelvomexQuestion("ENV_TREATMENT_HISTORY_T3", yesNoAnswers)
            {
                Options = options
            }.AddText(Constants.LANG.EN, "Was your Physical Therapy referrral over a year ago? "));

            // The ids in this section go from T3 to T5. No rule reads or hides T5, and it has no
            // options, so it is optional.
            AddQuestion(new PelvomexQuestion("ENV_TREATMENT_HISTORY_T5", QuestionType.TEXT)
            .AddText(Constants.LANG.EN, "Where did you receive these services?"));

            // Mandatory DATE question. Unlike the free-text dates later in the survey, its input
            // type itself asks for a date.
            AddQuestion(new PelvomexQuestion("ENV_TREATMENT_HISTORY_T6", QuestionType.DATE)
            {
                Options = options
            }.AddText(Constants.LANG.EN, "Date of treatment"));

            // Yes, stored as 0, makes QuestionAnswered show the two X-ray follow-ups T8 and T9.
            // Any other value hides both.
            AddQuestion(new PelvomexQuestion("ENV_TREATMENT_HISTORY_T7", yesNoAnswers)
            {
                Options = options
            }.AddText(Constants.LANG.EN, "Have you ever received an X-ray study for the issue you are being seen for today?"));

            // Mandatory yes/no, shown together with T9 only while T7 is 0.
            AddQuestion(new PelvomexQuestion("ENV_TREATMENT_HISTORY_T8", yesNoAnswers)
            {
                Options = options
            }.AddText(Constants.LANG.EN, "Was your last X-ray over a year ago?"));

            // Optional free text for where the X-ray was done. It is hidden together with T8.
            AddQuestion(new PelvomexQuestion("ENV_TREATMENT_HISTORY_T9", QuestionType.TEXT)
            .AddText(Constants.LANG.EN, "Where did you have your X-ray study done?"));

            // Follows the same pattern as T7, but for MRI: value 0 shows T11 and T12.
            AddQuestion(new PelvomexQuestion("ENV_TREATMENT_HISTORY_T10", yesNoAnswers)
            {
                Options = options
            }.AddText(Constants.LANG.EN, "Have you ever received an MRI study for the issue you are being seen for today?"));

            // Mandatory, and shown only while T10 is 0.
            AddQuestion(new PelvomexQuestion("ENV_TREATMENT_HISTORY_T11", yesNoAnswers)
            {
                Options = options
            }.AddText(Constants.LANG.EN, "Was your last MRI over a year ago?"));

            // Optional text, hidden together with T11 whenever T10 is not 0.
            AddQuestion(new PelvomexQuestion("ENV_TREATMENT_HISTORY_T12", QuestionType.TEXT)
            .AddText(Constants.LANG.EN, "Where did you have your MRI study done?"));

            // This id sits under ENV_MEDICAL_HISTORY and is a different question from
            // ENV_TREATMENT_HISTORY_T12. Yes, stored as 0, shows the explanation T13.
            AddQuestion(new PelvomexQuestion("ENV_MEDICAL_HISTORY_T12", yesNoAnswers)
            {
                Options = options
            }.AddText(Constants.LANG.EN, "Do you have any side effects, adverse reactions or overdoses/ER visits with regard to Opiates/Narcotics?"));

            // Mandatory explanation, enabled only while ENV_MEDICAL_HISTORY_T12 is 0.
            AddQuestion(new PelvomexQuestion("ENV_MEDICAL_HISTORY_T13", QuestionType.TEXT)
            {
                Options = options
            }.AddText(Constants.LANG.EN, "Explain:"));

            // Each medication list keeps "None" as its last entry so that LastItemRemovesAll can
            // make it exclusive.
            AddQuestion(new PelvomexQuestion("ENV_MEDICAL_HISTORY_T14", new MultipleChoiceList(new MultipleChoiceListOptions() { LastItemRemovesAll = true, ShouldSelectAtLeast = 1 })
                .Add(new PelvomexQuestion("ENV_MEDICAL_HISTORY_T14_1").AddText(Constants.LANG.EN, "Butrans Patch"), 1)
                .Add(new PelvomexQuestion("ENV_MEDICAL_HISTORY_T14_2").AddText(Constants.LANG.EN, "Codeine (Tylenol #3)"), 1)
                .Add(new PelvomexQuestion("ENV_MEDICAL_HISTORY_T14_3").AddText(Constants.LANG.EN, "Fentanyl Patch (Duragesic)"), 1)
                .Add(new PelvomexQuestion("ENV_MEDICAL_HISTORY_T14_4").AddText(Constants.LANG.EN, "Hydrocodone (Vicodin)"), 1)
                .Add(new PelvomexQuestion("ENV_MEDICAL_HISTORY_T14_5").AddText(Constants.LANG.EN, "Hydromorphone (Dilaudid)"), 1)
                .Add(new PelvomexQuestion("ENV_MEDICAL_HISTORY_T14_6").AddText(Constants.LANG.EN, "Methadone"), 1)
                .Add(new PelvomexQuestion("ENV_MEDICAL_HISTORY_T14_7").AddText(Constants.LANG.EN, "Morphine (Kadian, MS Contin)"), 1)
                .Add(new PelvomexQuestion("ENV_MEDICAL_HISTORY_T14_8").AddText(Constants.LANG.EN, "Nucynta (Tapentadol)"), 1)
                .Add(new PelvomexQuestion("ENV_MEDICAL_HISTORY_T14_9").AddText(Constants.LANG.EN, "Oxycodone (Percocet)"), 1)
                .Add(new PelvomexQuestion("ENV_MEDICAL_HISTORY_T14_10").AddText(Constants.LANG.EN, "Oxycontin (Xtampza)"), 1)
                .Add(new PelvomexQuestion("ENV_MEDICAL_HISTORY_T14_11").AddText(Constants.LANG.EN, "Oxymorphone (Opana)"), 1)
                .Add(new PelvomexQuestion("ENV_MEDICAL_HISTORY_T14_12").AddText(Constants.LANG.EN, "Tramadol (Ultram)"), 1)
                .Add(new PelvomexQuestion("ENV_MEDICAL_HISTORY_T14_13").AddText(Constants.LANG.EN, "None"), 1)
                )
            {
                // Thirteen entries, with "None" at T14_13. A new drug needs a new sub-id and goes
                // before "None", not after it.
                Options = options
            }.AddText(Constants.LANG.EN, "Narcotics/Optiates"));

            // Eleven entries, ending with "None" at T15_11. The same rule for adding entries
            // applies.
            AddQuestion(new PelvomexQuestion("ENV_MEDICAL_HISTORY_T15", new MultipleChoiceList(new MultipleChoiceListOptions() { LastItemRemovesAll = true, ShouldSelectAtLeast = 1 })
                .Add(new PelvomexQuestion("ENV_MEDICAL_HISTORY_T15_1").AddText(Constants.LANG.EN, "Acetaminophen (Tylenol)"), 1)
                .Add(new PelvomexQuestion("ENV_MEDICAL_HISTORY_T15_2").AddText(Constants.LANG.EN, "Aspirin"), 1)
                .Add(new PelvomexQuestion("ENV_MEDICAL_HISTORY_T15_3").AddText(Constants.LANG.EN, "Celecoxib (Celebrex)"), 1)
                .Add(new PelvomexQuestion("ENV_MEDICAL_HISTORY_T15_4").AddText(Constants.LANG.EN, "Diclofenac (Voltaren)"), 1)
                .Add(new PelvomexQuestion("ENV_MEDICAL_HISTORY_T15_5").AddText(Constants.LANG.EN, "Etodolac (Lodine)"), 1)
                .Add(new PelvomexQuestion("ENV_MEDICAL_HISTORY_T15_6").AddText(Constants.LANG.EN, "Ibuprofen (Advil, Motrin)"), 1)
                .Add(new PelvomexQuestion("ENV_MEDICAL_HISTORY_T15_7").AddText(Constants.LANG.EN, "Indomethacin"), 1)
                .Add(new PelvomexQuestion("ENV_MEDICAL_HISTORY_T15_8").AddText(Constants.LANG.EN, "Meloxicam (Mobic)"), 1)
                .Add(new PelvomexQuestion("ENV_MEDICAL_HISTORY_T15_9").AddText(Constants.LANG.EN, "Nabumetone (Relafen)"), 1)
                .Add(new PelvomexQuestion("ENV_MEDICAL_HISTORY_T15_10").AddText(Constants.LANG.EN, "Naproxen (Aleve)"), 1)
                .Add(new PelvomexQuestion("ENV_MEDICAL_HISTORY_T15_11").AddText(Constants.LANG.EN, "None"), 1)
                )
            {
                Options = options
            }.AddText(Constants.LANG.EN, "Anti-inflammatories"));

            // Eight entries, with "None" at T16_8.
            AddQuestion(new PelvomexQuestion("ENV_MEDICAL_HISTORY_T16", new MultipleChoiceList(new MultipleChoiceListOptions() { LastItemRemovesAll = true, ShouldSelectAtLeast = 1 })
                .Add(new PelvomexQuestion("ENV_MEDICAL_HISTORY_T16_1").AddText(Constants.LANG.EN, "Baclofen"), 1)
                .Add(new PelvomexQuestion("ENV_MEDICAL_HISTORY_T16_2").AddText(Constants.LANG.EN, "Carisoprodol (Soma)"), 1)
                .Add(new PelvomexQuestion("ENV_MEDICAL_HISTORY_T16_3").AddText(Constants.LANG.EN, "Chlorzoxazone (Lorzone)"), 1)
                .Add(new PelvomexQuestion("ENV_MEDICAL_HISTORY_T16_4").AddText(Constants.LANG.EN, "Cyclobenzaprine (Flexeril)"), 1)
                .Add(new PelvomexQuestion("ENV_MEDICAL_HISTORY_T16_5").AddText(Constants.LANG.EN, "Metaxalone (Skelaxin)"), 1)
                .Add(new PelvomexQuestion("ENV_MEDICAL_HISTORY_T16_6").AddText(Constants.LANG.EN, "Methocarbamol (Robaxin)"), 1)
                .Add(new PelvomexQuestion("ENV_MEDICAL_HISTORY_T16_7").AddText(Constants.LANG.EN, "Tizanidine (Zanaflex)"), 1)
                .Add(new PelvomexQuestion("ENV_MEDICAL_HISTORY_T16_8").AddText(Constants.LANG.EN, "None"), 1)
                )
            {
                Options = options
            }.AddText(Constants.LANG.EN, "Muscle Relaxants"));

            // Same form as T16, with "None" last at T17_8.
            AddQuestion(new PelvomexQuestion("ENV_MEDICAL_HISTORY_T17", new MultipleChoiceList(new MultipleChoiceListOptions() { LastItemRemovesAll = true, ShouldSelectAtLeast = 1 })
                .Add(new PelvomexQuestion("ENV_MEDICAL_HISTORY_T17_1").AddText(Constants.LANG.EN, "Amitriptyline"), 1)
                .Add(new PelvomexQuestion("ENV_MEDICAL_HISTORY_T17_2").AddText(Constants.LANG.EN, "Duloxetine (Cymbalta)"), 1)
                .Add(new PelvomexQuestion("ENV_MEDICAL_HISTORY_T17_3").AddText(Constants.LANG.EN, "Gabapentin (Neurontin)"), 1)
                .Add(new PelvomexQuestion("ENV_MEDICAL_HISTORY_T17_4").AddText(Constants.LANG.EN, "Milnacipran (Savella)"), 1)
                .Add(new PelvomexQuestion("ENV_MEDICAL_HISTORY_T17_5").AddText(Constants.LANG.EN, "Nortriptyline"), 1)
                .Add(new PelvomexQuestion("ENV_MEDICAL_HISTORY_T17_6").AddText(Constants.LANG.EN, "Pregabalin (Lyrica)"), 1)
                .Add(new PelvomexQuestion("ENV_MEDICAL_HISTORY_T17_7").AddText(Constants.LANG.EN, "Topiramate (Topamax)"), 1)
                .Add(new PelvomexQuestion("ENV_MEDICAL_HISTORY_T17_8").AddText(Constants.LANG.EN, "None"), 1)
                )
            {
                Options = options
            }.AddText(Constants.LANG.EN, "Antineuropathics"));

            // Yes, stored as 0, shows the free-text medication question T19.
            AddQuestion(new PelvomexQuestion("ENV_MEDICAL_HISTORY_T18", yesNoAnswers)
            {
                Options = options
            }.AddText(Constants.LANG.EN, "Any other medications not listed?"));

            // Mandatory, and enabled only while T18 is 0.
            AddQuestion(new PelvomexQuestion("ENV_MEDICAL_HISTORY_T19", QuestionType.TEXT)
            {
                Options = options
            }.AddText(Constants.LANG.EN, "What other medications are you taking ?"));

            // Asked whatever the medication answers above are. No rule hides it.
            AddQuestion(new PelvomexQuestion("ENV_MEDICAL_HISTORY_T20", yesNoAnswers)
            {
                Options = options
            }.AddText(Constants.LANG.EN, "Did any of these medications help?"));

            // From here on, questions carry Spanish as well as English text, title and hint. A
            // title and text should be added for both languages to keep them paired.
            AddQuestion(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P11", new MultipleChoiceList(new MultipleChoiceListOptions() { LastItemRemovesAll = true, ShouldSelectAtLeast = 1 })
                .Add(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P11_1").AddText(Constants.LANG.EN, "Coronary artery disease").AddText(Constants.LANG.ES, "Enfermedad de la arteria coronaria"), 1)
                .Add(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P11_2").AddText(Constants.LANG.EN, "Hypertension").AddText(Constants.LANG.ES, "Hipertensión"), 1)
                .Add(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P11_3").AddText(Constants.LANG.EN, "Murmurs").AddText(Constants.LANG.ES, "Soplos cardíacos"), 1)
                .Add(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P11_4").AddText(Constants.LANG.EN, "Valvular disease").AddText(Constants.LANG.ES, "Enfermedad valvular"), 1)
                .Add(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P11_5").AddText(Constants.LANG.EN, "Aneurysm").AddText(Constants.LANG.ES, "Aneurisma"), 1)
                .Add(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P11_6").AddText(Constants.LANG.EN, "High cholesterol").AddText(Constants.LANG.ES, "Colesterol alto"), 1)
                .Add(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P11_7").AddText(Constants.LANG.EN, "Pacemaker").AddText(Constants.LANG.ES, "Marcapasos"), 1)
                .Add(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P11_8").AddText(Constants.LANG.EN, "Defibrillator").AddText(Constants.LANG.ES, "Desfibrilador"), 1)
                .Add(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P11_9").AddText(Constants.LANG.EN, "Heart failure").AddText(Constants.LANG.ES, "Insuficiencia cardiaca"), 1)
                .Add(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P11_10").AddText(Constants.LANG.EN, "Angina ").AddText(Constants.LANG.ES, "Angina"), 1)
                .Add(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P11_11").AddText(Constants.LANG.EN, AbstractPelvomexQuestionHandler.QUESTION_NAME_OTHER_EN).AddText(Constants.LANG.ES, AbstractPelvomexQuestionHandler.QUESTION_NAME_OTHER_ES), 1)
                .Add(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P11_12").AddText(Constants.LANG.EN, "None").AddText(Constants.LANG.ES, "Ninguno"), 1)
                ).AddTitle(Constants.LANG.EN, "Past Medical History: Heart").AddTitle(Constants.LANG.ES, "Historia médica pasada: corazón")
                .AddText(Constants.LANG.EN, "Past Medical History: Heart").AddText(Constants.LANG.ES, "Historia médica pasada: corazón")
                .AddHint(Constants.LANG.EN, AbstractPelvomexQuestionHandler.HINT_SELECT_ALL_EN)
                .AddHint(Constants.LANG.ES, AbstractPelvomexQuestionHandler.HINT_SELECT_ALL_ES));

            // Entry P12_8 ("other") makes QuestionAnswered show the free-text question P20.
            // Ticking "None" at P12_9 clears that tick and so hides P20.
            AddQuestion(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P12", new MultipleChoiceList(new MultipleChoiceListOptions() { LastItemRemovesAll = true, ShouldSelectAtLeast = 1 })
                .Add(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P12_1").AddText(Constants.LANG.EN, "Asthma").AddText(Constants.LANG.ES, "Asma"), 1)
                .Add(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P12_2").AddText(Constants.LANG.EN, "COPD").AddText(Constants.LANG.ES, "COPD"), 1)
                .Add(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P12_3").AddText(Constants.LANG.EN, "Emphysema").AddText(Constants.LANG.ES, "Enfisema"), 1)
                .Add(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P12_4").AddText(Constants.LANG.EN, "Bronchitis").AddText(Constants.LANG.ES, "Bronquitis"), 1)
                .Add(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P12_5").AddText(Constants.LANG.EN, "TB").AddText(Constants.LANG.ES, "TB"), 1)
                .Add(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P12_6").AddText(Constants.LANG.EN, "Pneumonia").AddText(Constants.LANG.ES, "Neumonía"), 1)
                .Add(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P12_7").AddText(Constants.LANG.EN, "Lung cancer").AddText(Constants.LANG.ES, "Cáncer de pulmón"), 1)
                .Add(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P12_8").AddText(Constants.LANG.EN, AbstractPelvomexQuestionHandler.QUESTION_NAME_OTHER_EN).AddText(Constants.LANG.ES, AbstractPelvomexQuestionHandler.QUESTION_NAME_OTHER_ES), 1)
                .Add(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P12_9").AddText(Constants.LANG.EN, "None").AddText(Constants.LANG.ES, "Ninguno"), 1)
                ).AddTitle(Constants.LANG.EN, "Past Medical History: Lungs").AddTitle(Constants.LANG.ES, "Antecedentes médicos: pulmones")
                .AddText(Constants.LANG.EN, "Past Medical History: Lungs").AddText(Constants.LANG.ES, "Antecedentes médicos: pulmones")
                .AddHint(Constants.LANG.EN, AbstractPelvomexQuestionHandler.HINT_SELECT_ALL_EN)
                .AddHint(Constants.LANG.ES, AbstractPelvomexQuestionHandler.HINT_SELECT_ALL_ES));

            // P13_8 ("other") shows P21. This past medical history P13 is a separate id from the
            // family history P13 and the patient information P13.
            AddQuestion(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P13", new MultipleChoiceList(new MultipleChoiceListOptions() { LastItemRemovesAll = true, ShouldSelectAtLeast = 1 })
                .Add(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P13_1").AddText(Constants.LANG.EN, "Ulcer").AddText(Constants.LANG.ES, "Úlcera"), 1)
                .Add(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P13_2").AddText(Constants.LANG.EN, "Reflux").AddText(Constants.LANG.ES, "Reflujo"), 1)
                .Add(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P13_3").AddText(Constants.LANG.EN, "Gastritis").AddText(Constants.LANG.ES, "Gastritis"), 1)
                .Add(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P13_4").AddText(Constants.LANG.EN, "Hepatitis").AddText(Constants.LANG.ES, "Hepatitis"), 1)
                .Add(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P13_5").AddText(Constants.LANG.EN, "Cancer").AddText(Constants.LANG.ES, "Cáncer"), 1)
                .Add(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P13_6").AddText(Constants.LANG.EN, "Bleeding").AddText(Constants.LANG.ES, "Sangría"), 1)
                .Add(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P13_7").AddText(Constants.LANG.EN, "Diverticulosis").AddText(Constants.LANG.ES, "Diverticulosis"), 1)
                .Add(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P13_8").AddText(Constants.LANG.EN, AbstractPelvomexQuestionHandler.QUESTION_NAME_OTHER_EN).AddText(Constants.LANG.ES, AbstractPelvomexQuestionHandler.QUESTION_NAME_OTHER_ES), 1)
                .Add(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P13_9").AddText(Constants.LANG.EN, "None").AddText(Constants.LANG.ES, "Ninguno"), 1)
                ).AddTitle(Constants.LANG.EN, "Past Medical History: Gastrointestinal").AddTitle(Constants.LANG.ES, "Historial médico pasado: gastrointestinal")
                .AddText(Constants.LANG.EN, "Past Medical History: Gastrointestinal").AddText(Constants.LANG.ES, "Historial médico pasado: gastrointestinal")
                .AddHint(Constants.LANG.EN, AbstractPelvomexQuestionHandler.HINT_SELECT_ALL_EN)
                .AddHint(Constants.LANG.ES, AbstractPelvomexQuestionHandler.HINT_SELECT_ALL_ES));

            // Two entries drive follow-ups: Dialysis (P14_3) shows the dialysis date P22, and
            // "other" (P14_4) shows P23. Both can be ticked, and then both questions appear.
            AddQuestion(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P14", new MultipleChoiceList(new MultipleChoiceListOptions() { LastItemRemovesAll = true, ShouldSelectAtLeast = 1 })
                .Add(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P14_1").AddText(Constants.LANG.EN, "Failure").AddText(Constants.LANG.ES, "Insuficiencia renal"), 1)
                .Add(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P14_2").AddText(Constants.LANG.EN, "Stones").AddText(Constants.LANG.ES, "Cálculos renales"), 1)
                .Add(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P14_3").AddText(Constants.LANG.EN, "Dialysis").AddText(Constants.LANG.ES, "Diálisis"), 1)
                .Add(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P14_4").AddText(Constants.LANG.EN, AbstractPelvomexQuestionHandler.QUESTION_NAME_OTHER_EN).AddText(Constants.LANG.ES, AbstractPelvomexQuestionHandler.QUESTION_NAME_OTHER_ES), 1)
                .Add(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P14_5").AddText(Constants.LANG.EN, "None").AddText(Constants.LANG.ES, "Ninguno"), 1)
                ).AddTitle(Constants.LANG.EN, "Past Medical History: Kidney").AddTitle(Constants.LANG.ES, "Historial Médico Pasado: Riñón")
                .AddText(Constants.LANG.EN, "Past Medical History: Kidney").AddText(Constants.LANG.ES, "Historial Médico Pasado: Riñón")
                .AddHint(Constants.LANG.EN, AbstractPelvomexQuestionHandler.HINT_SELECT_ALL_EN)
                .AddHint(Constants.LANG.ES, AbstractPelvomexQuestionHandler.HINT_SELECT_ALL_ES));

            // P15_4 ("other") shows the free-text question P24.
            AddQuestion(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P15", new MultipleChoiceList(new MultipleChoiceListOptions() { LastItemRemovesAll = true, ShouldSelectAtLeast = 1 })
                .Add(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P15_1").AddText(Constants.LANG.EN, "Diabetes").AddText(Constants.LANG.ES, "Diabetes"), 1)
                .Add(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P15_2").AddText(Constants.LANG.EN, "Hypothyroidism").AddText(Constants.LANG.ES, "Hipotiroidismo"), 1)
                .Add(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P15_3").AddText(Constants.LANG.EN, "Hyperthyroidism").AddText(Constants.LANG.ES, "Hipertiroidismo"), 1)
                .Add(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P15_4").AddText(Constants.LANG.EN, AbstractPelvomexQuestionHandler.QUESTION_NAME_OTHER_EN).AddText(Constants.LANG.ES, AbstractPelvomexQuestionHandler.QUESTION_NAME_OTHER_ES), 1)
                .Add(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P15_5").AddText(Constants.LANG.EN, "None").AddText(Constants.LANG.ES, "Ninguno"), 1)
                ).AddTitle(Constants.LANG.EN, "Past Medical History: Endocrine").AddTitle(Constants.LANG.ES, "Historia médica pasada: endocrina")
                .AddText(Constants.LANG.EN, "Past Medical History: Endocrine").AddText(Constants.LANG.ES, "Historia médica pasada: endocrina")
                .AddHint(Constants.LANG.EN, AbstractPelvomexQuestionHandler.HINT_SELECT_ALL_EN)
                .AddHint(Constants.LANG.ES, AbstractPelvomexQuestionHandler.HINT_SELECT_ALL_ES));

            // P16_10 ("other") shows the free-text question P25.
            AddQuestion(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P16", new MultipleChoiceList(new MultipleChoiceListOptions() { LastItemRemovesAll = true, ShouldSelectAtLeast = 1 })
                .Add(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P16_1").AddText(Constants.LANG.EN, "Stroke").AddText(Constants.LANG.ES, "Accidente cerebrovascular"), 1)
                .Add(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P16_2").AddText(Constants.LANG.EN, "Aneurysm").AddText(Constants.LANG.ES, "Aneurisma"), 1)
                .Add(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P16_3").AddText(Constants.LANG.EN, "Brain cancer").AddText(Constants.LANG.ES, "Cáncer de cerebro"), 1)
                .Add(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P16_4").AddText(Constants.LANG.EN, "Nerve injury").AddText(Constants.LANG.ES, "Lesión nerviosa"), 1)
                .Add(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P16_5").AddText(Constants.LANG.EN, "Spinal cord injury").AddText(Constants.LANG.ES, "Lesión de la médula espinal"), 1)
                .Add(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P16_6").AddText(Constants.LANG.EN, "Alzheimer’s").AddText(Constants.LANG.ES, "Alzheimer’s"), 1)
                .Add(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P16_7").AddText(Constants.LANG.EN, "Dementia").AddText(Constants.LANG.ES, "Demencia"), 1)
                .Add(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P16_8").AddText(Constants.LANG.EN, "Seizures").AddText(Constants.LANG.ES, "Convulsiones"), 1)
                .Add(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P16_9").AddText(Constants.LANG.EN, "Parkinson’s").AddText(Constants.LANG.ES, "Parkinson’s"), 1)
                .Add(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P16_10").AddText(Constants.LANG.EN, AbstractPelvomexQuestionHandler.QUESTION_NAME_OTHER_EN).AddText(Constants.LANG.ES, AbstractPelvomexQuestionHandler.QUESTION_NAME_OTHER_ES), 1)
                .Add(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P16_11").AddText(Constants.LANG.EN, "None").AddText(Constants.LANG.ES, "Ninguno"), 1)
                ).AddTitle(Constants.LANG.EN, "Past Medical History: Neuro").AddTitle(Constants.LANG.ES, "Historial Médico Pasado: Neuro")
                .AddText(Constants.LANG.EN, "Past Medical History: Neuro").AddText(Constants.LANG.ES, "Historial Médico Pasado: Neuro")
                .AddHint(Constants.LANG.EN, AbstractPelvomexQuestionHandler.HINT_SELECT_ALL_EN)
                .AddHint(Constants.LANG.ES, AbstractPelvomexQuestionHandler.HINT_SELECT_ALL_ES));

            // GetOpioidRiskToolScore reads Depression (P17_1), Bipolar (P17_2), Schizophrenia
            // (P17_6), ADD (P17_7) and OCD (P17_8) by id, so moving those labels to other sub-ids
            // changes the score. P17_9 ("other") shows P26.
            AddQuestion(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P17", new MultipleChoiceList(new MultipleChoiceListOptions() { LastItemRemovesAll = true, ShouldSelectAtLeast = 1 })
                .Add(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P17_1").AddText(Constants.LANG.EN, "Depression").AddText(Constants.LANG.ES, "Depresión"), 1)
                .Add(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P17_2").AddText(Constants.LANG.EN, "Bipolar").AddText(Constants.LANG.ES, "Bipolar"), 1)
                .Add(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P17_3").AddText(Constants.LANG.EN, "Anxiety").AddText(Constants.LANG.ES, "Ansiedad"), 1)
                .Add(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P17_4").AddText(Constants.LANG.EN, "Panic disorder").AddText(Constants.LANG.ES, "Trastorno de pánico"), 1)
                .Add(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P17_5").AddText(Constants.LANG.EN, "Psychosis").AddText(Constants.LANG.ES, "Psicosis"), 1)
                .Add(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P17_6").AddText(Constants.LANG.EN, "Schizophrenia").AddText(Constants.LANG.ES, "Esquizofrenia"), 1)
                .Add(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P17_7").AddText(Constants.LANG.EN, "ADD").AddText(Constants.LANG.ES, "ADD"), 1)
                .Add(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P17_8").AddText(Constants.LANG.EN, "OCD").AddText(Constants.LANG.ES, "OCD"), 1)
                .Add(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P17_9").AddText(Constants.LANG.EN, AbstractPelvomexQuestionHandler.QUESTION_NAME_OTHER_EN).AddText(Constants.LANG.ES, AbstractPelvomexQuestionHandler.QUESTION_NAME_OTHER_ES), 1)
                .Add(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P17_10").AddText(Constants.LANG.EN, "None").AddText(Constants.LANG.ES, "Ninguno"), 1)
                ).AddTitle(Constants.LANG.EN, "Past Medical History: Psychiatric").AddTitle(Constants.LANG.ES, "Antecedentes médicos: psiquiátricos")
                .AddText(Constants.LANG.EN, "Past Medical History: Psychiatric").AddText(Constants.LANG.ES, "Antecedentes médicos: psiquiátricos")
                .AddHint(Constants.LANG.EN, AbstractPelvomexQuestionHandler.HINT_SELECT_ALL_EN)
                .AddHint(Constants.LANG.ES, AbstractPelvomexQuestionHandler.HINT_SELECT_ALL_ES));

            // P18_7 ("other") shows the free-text question P27.
            AddQuestion(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P18", new MultipleChoiceList(new MultipleChoiceListOptions() { LastItemRemovesAll = true, ShouldSelectAtLeast = 1 })
                .Add(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P18_1").AddText(Constants.LANG.EN, "Arthritis").AddText(Constants.LANG.ES, "Artritis"), 1)
                .Add(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P18_2").AddText(Constants.LANG.EN, "Rheumatoid arthritis").AddText(Constants.LANG.ES, "Artritis Reumatoide"), 1)
                .Add(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P18_3").AddText(Constants.LANG.EN, "Osteoarthritis").AddText(Constants.LANG.ES, "Osteoartritis"), 1)
                .Add(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P18_4").AddText(Constants.LANG.EN, "Gout").AddText(Constants.LANG.ES, "Gota"), 1)
                .Add(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P18_5").AddText(Constants.LANG.EN, "Osteoporosis").AddText(Constants.LANG.ES, "Osteoporosis"), 1)
                .Add(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P18_6").AddText(Constants.LANG.EN, "Scoliosis").AddText(Constants.LANG.ES, "Escoliosis"), 1)
                .Add(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P18_7").AddText(Constants.LANG.EN, AbstractPelvomexQuestionHandler.QUESTION_NAME_OTHER_EN).AddText(Constants.LANG.ES, AbstractPelvomexQuestionHandler.QUESTION_NAME_OTHER_ES), 1)
                .Add(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P18_8").AddText(Constants.LANG.EN, "None").AddText(Constants.LANG.ES, "Ninguno"), 1)
                ).AddTitle(Constants.LANG.EN, "Past Medical History: Bone/Muscular").AddTitle(Constants.LANG.ES, "Historial Médico Pasado: Hueso/Muscular")
                .AddText(Constants.LANG.EN, "Past Medical History: Bone/Muscular").AddText(Constants.LANG.ES, "Historial Médico Pasado: Hueso/Muscular")
                .AddHint(Constants.LANG.EN, AbstractPelvomexQuestionHandler.HINT_SELECT_ALL_EN)
                .AddHint(Constants.LANG.ES, AbstractPelvomexQuestionHandler.HINT_SELECT_ALL_ES));

            // These free-text follow-ups are optional and have no link in this file to the lists
            // above them.
            AddQuestion(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P19", QuestionType.TEXT)
            .AddTitle(Constants.LANG.EN, "Other heart conditions").AddTitle(Constants.LANG.ES, "Otras condiciones del corazon")
            .AddText(Constants.LANG.EN, "Other heart conditions").AddText(Constants.LANG.ES, "Otras condiciones del corazon"));

            // Shown only while the lung entry P12_8 is ticked.
            AddQuestion(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P20", QuestionType.TEXT)
            .AddTitle(Constants.LANG.EN, "Other lung conditions").AddTitle(Constants.LANG.ES, "Otras afecciones pulmonares")
            .AddText(Constants.LANG.EN, "Other lung conditions").AddText(Constants.LANG.ES, "Otras afecciones pulmonares"));

            // Shown only while the gastrointestinal entry P13_8 is ticked.
            AddQuestion(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P21", QuestionType.TEXT)
            .AddTitle(Constants.LANG.EN, "Other gastrointestinal issues").AddTitle(Constants.LANG.ES, "Otros problemas gastrointestinales")
            .AddText(Constants.LANG.EN, "Other gastrointestinal issues").AddText(Constants.LANG.ES, "Otros problemas gastrointestinales"));

            // This is a TEXT question, not DATE, so the mm/dd/yyyy format is only requested in the
            // hint and is not enforced here.
            AddQuestion(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P22", QuestionType.TEXT)
            .AddTitle(Constants.LANG.EN, "Date of Dialysis").AddTitle(Constants.LANG.ES, "Fecha de diálisis")
            .AddText(Constants.LANG.EN, "Date of Dialysis").AddText(Constants.LANG.ES, "Fecha de diálisis")
            .AddHint(Constants.LANG.EN, "Please use this format for dates mm/dd/yyyy\nIf you are unsure please just give an estimate")
            .AddHint(Constants.LANG.ES, "Por favor utilice este formato para las fechas mm/dd/yyyy\nSi no está seguro, simplemente proporcione un presupuesto"));

            // Shown while the kidney entry P14_4 is ticked, independently of the dialysis date
            // P22.
            AddQuestion(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P23", QuestionType.TEXT)
            .AddTitle(Constants.LANG.EN, "Other kidney issues").AddTitle(Constants.LANG.ES, "Otros problemas renales")
            .AddText(Constants.LANG.EN, "Other kidney issues").AddText(Constants.LANG.ES, "Otros problemas renales"));

            // Shown only while the endocrine entry P15_4 is ticked.
            AddQuestion(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P24", QuestionType.TEXT)
            .AddTitle(Constants.LANG.EN, "Other endocrine issues").AddTitle(Constants.LANG.ES, "Otros problemas endocrinos.")
            .AddText(Constants.LANG.EN, "Other endocrine issues").AddText(Constants.LANG.ES, "Otros problemas endocrinos."));

            // Shown only while the neuro entry P16_10 is ticked.
            AddQuestion(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P25", QuestionType.TEXT)
            .AddTitle(Constants.LANG.EN, "Other neurological disorders").AddTitle(Constants.LANG.ES, "Otros trastornos neurológicos")
            .AddText(Constants.LANG.EN, "Other neurological disorders").AddText(Constants.LANG.ES, "Otros trastornos neurológicos"));

            // Shown only while the psychiatric entry P17_9 is ticked.
            AddQuestion(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P26", QuestionType.TEXT)
            .AddTitle(Constants.LANG.EN, "Other psychiatric conditions").AddTitle(Constants.LANG.ES, "Otras afecciones psiquiátricas")
            .AddText(Constants.LANG.EN, "Other psychiatric conditions").AddText(Constants.LANG.ES, "Otras afecciones psiquiátricas"));

            // Shown only while the bone/muscular entry P18_7 is ticked.
            AddQuestion(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P27", QuestionType.TEXT)
            .AddTitle(Constants.LANG.EN, "Other muskcoskeletal issues").AddTitle(Constants.LANG.ES, "Otros problemas musculoesqueléticos")
            .AddText(Constants.LANG.EN, "Other muskcoskeletal issues").AddText(Constants.LANG.ES, "Otros problemas musculoesqueléticos"));
         
            // Although numbered P1, this question is added after P27, so it appears after those
            // follow-ups. No rule reads it.
            AddQuestion(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P1", yesNoAnswers)
            {
                Options = options
            }.AddText(Constants.LANG.EN, "Do you currently have a pacemaker or an AICD?"));

            // Yes, stored as 0, makes QuestionAnswered show P3, P5 and P6. Any other answer hides
            // all three.
            AddQuestion(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P2", yesNoAnswers)
            {
                Options = options
            }.AddText(Constants.LANG.EN, "Are you currently taking any Anticoagulants/Blood Thinners?"));

            // Anticoagulant type is single choice, with "other" as value 9.
            AddQuestion(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P3", new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(Constants.LANG.EN, "Warfarin/Comadin"))
                .Add(new ValuePair(1).AddText(Constants.LANG.EN, "Plavix"))
                .Add(new ValuePair(2).AddText(Constants.LANG.EN, "Pradaxa"))
                .Add(new ValuePair(3).AddText(Constants.LANG.EN, "Aspirin"))
                .Add(new ValuePair(4).AddText(Constants.LANG.EN, "Eliquis"))
                .Add(new ValuePair(5).AddText(Constants.LANG.EN, "Arixta"))
                .Add(new ValuePair(6).AddText(Constants.LANG.EN, "Lovenox"))
                .Add(new ValuePair(7).AddText(Constants.LANG.EN, "Heparin"))
                .Add(new ValuePair(8).AddText(Constants.LANG.EN, "Herbals (Garlic, Ginko, Ginseng, Vitamin E)"))
                .Add(new ValuePair(9).AddText(Constants.LANG.EN, AbstractPelvomexQuestionHandler.QUESTION_NAME_OTHER_EN))
                )
            {
                // Mandatory through the shared options. It is a single choice, so a patient taking
                // two of these drugs can select only one here.
                Options = options
            }.AddText(Constants.LANG.EN, "What type of anticoagulants/blood thinners?"));

            // Mandatory text, enabled only while P3 is 9.
            AddQuestion(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P4", QuestionType.TEXT)
            {
                Options = options
            }.AddText(Constants.LANG.EN, "Specify other anticoagulants/bloodthinners"));

            // Optional, and shown or hidden together with P3 and P6 from the P2 answer.
            AddQuestion(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P5", QuestionType.TEXT)
            .AddText(Constants.LANG.EN, "Why are you taking an anticoagulant/bloodthinner?"));

            // Last of the three questions that P2 controls.
            AddQuestion(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P6", QuestionType.TEXT)
            .AddText(Constants.LANG.EN, "What doctor manages these anticoagulants/bloodthinners?"));

            // Yes, stored as 0, shows the description question P8.
            AddQuestion(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P7", yesNoAnswers)
            {
                Options = options
            }.AddText(Constants.LANG.EN, "Any serious injuries or accidents other than what you are being seen for today? "));

            // Mandatory, and enabled only while P7 is 0.
            AddQuestion(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P8", QuestionType.TEXT)
            {
                Options = options
            }.AddText(Constants.LANG.EN, "Describe injury or accident:"));

            // Yes, stored as 0, shows the fall date P10.
            AddQuestion(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P9", yesNoAnswers)
            {
                Options = options
            }.AddText(Constants.LANG.EN, "Have you fallen in the past year? "));

            // Mandatory DATE question, shown only while P9 is 0.
            AddQuestion(new PelvomexQuestion("ENV_PAST_MEDICAL_HISTORY_P10", QuestionType.DATE)
            {
                Options = options
            }.AddText(Constants.LANG.EN, "Date of Fall"));

            // No rule reads this answer, so answering Yes does not hide any of the family history
            // questions that follow.
            AddQuestion(new PelvomexQuestion("ENV_FAMILY_HISTORY_P11", yesNoAnswers)
            {
                Options = options
            }.AddText(Constants.LANG.EN, "Are you adopted or someone with no significant family medical history?"));

            // Yes, stored as 0, shows the substance list P13. Any other value hides both P13 and
            // its follow-up P21.
            AddQuestion(new PelvomexQuestion("ENV_FAMILY_HISTORY_P12", yesNoAnswers)
            {
                Options = options
            }.AddText(Constants.LANG.EN, "Does your family have a history with substance abuse?"));

            // There is no "None" entry here and LastItemRemovesAll is not set.
            // GetOpioidRiskToolScore gives Alcohol (P13_1) 3 or 1 and Illegal Drugs (P13_2) 3 or
            // 2, depending on whether P4 is 0, and gives Prescription Drugs (P13_3) 4. P13_4
            // ("other") shows P21.
            AddQuestion(new PelvomexQuestion("ENV_FAMILY_HISTORY_P13", new MultipleChoiceList(new MultipleChoiceListOptions() { ShouldSelectAtLeast = 1 })
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P13_1").AddText(Constants.LANG.EN, "Alcohol"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P13_2").AddText(Constants.LANG.EN, "Illegal Drugs"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P13_3").AddText(Constants.LANG.EN, "Prescription Drugs"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P13_4").AddText(Constants.LANG.EN, AbstractPelvomexQuestionHandler.QUESTION_NAME_OTHER_EN), 1)
                )
            {
                // Mandatory through the shared options, but QuestionAnswered shows the list only
                // while P12 is 0.
                Options = options
            }.AddText(Constants.LANG.EN, "What substance? "));

            // Added right after the substance list that reveals it, even though its id number is
            // higher than those of the P15 to P20 questions that follow.
            AddQuestion(new PelvomexQuestion("ENV_FAMILY_HISTORY_P21", QuestionType.TEXT)
            {
                Options = options
            }.AddText(Constants.LANG.EN, "Specify other substance"));

            // These family lists pass no options, so nothing is required and no entry is
            // exclusive. English text comes through the constructor's second argument, and Spanish
            // is added on top of it.
            AddQuestion(new PelvomexQuestion("ENV_FAMILY_HISTORY_P15", new MultipleChoiceList()
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P15_1", "Alive").AddText(Constants.LANG.ES, "Viva"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P15_2", "Deceased").AddText(Constants.LANG.ES, "Fallecido"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P15_3", "Healthy").AddText(Constants.LANG.ES, "Sano"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P15_4", "Alzheimer’s").AddText(Constants.LANG.ES, "Alzheimer’s"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P15_5", "Anemia").AddText(Constants.LANG.ES, "Anemia"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P15_6", "Anxiety").AddText(Constants.LANG.ES, "Ansiedad"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P15_7", "Arthritis").AddText(Constants.LANG.ES, "Arthritis"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P15_8", "Asthma").AddText(Constants.LANG.ES, "Asma"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P15_9", "BPH").AddText(Constants.LANG.ES, "BPH"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P15_10", "Back Problems").AddText(Constants.LANG.ES, "Problemas de espalda"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P15_11", "Breast Cancer").AddText(Constants.LANG.ES, "Cáncer de seno"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P15_12", "Coronary Artery Disease").AddText(Constants.LANG.ES, "Enfermedad de la arteria coronaria"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P15_13", "Congestive Heart Failure").AddText(Constants.LANG.ES, "Insuficiencia cardíaca congestiva"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P15_14", "COPD").AddText(Constants.LANG.ES, "COPD"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P15_15", "Cancer").AddText(Constants.LANG.ES, "Cáncer"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P15_16", "High Cholesterol").AddText(Constants.LANG.ES, "Colesterol Alto"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P15_17", "Dementia").AddText(Constants.LANG.ES, "Demencia"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P15_18", "Depression").AddText(Constants.LANG.ES, "Depresión"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P15_19", "Dermatitis").AddText(Constants.LANG.ES, "Dermatitis"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P15_20", "Diabetes").AddText(Constants.LANG.ES, "Diabetes"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P15_21", "Epilepsy").AddText(Constants.LANG.ES, "Epilepsia"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P15_22", "GERD").AddText(Constants.LANG.ES, "GERD"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P15_23", "Glaucoma").AddText(Constants.LANG.ES, "Glaucoma"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P15_24", "Gout").AddText(Constants.LANG.ES, "Gota"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P15_25", "Headaches").AddText(Constants.LANG.ES, "Dolores de cabeza"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P15_26", "Hypertension").AddText(Constants.LANG.ES, "Hipertensión"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P15_27", "MI").AddText(Constants.LANG.ES, "MI"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P15_28", "Migraines").AddText(Constants.LANG.ES, "Migrañas"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P15_29", "Renal Stones").AddText(Constants.LANG.ES, "Cálculos renales"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P15_30", "Stroke").AddText(Constants.LANG.ES, "Accidente cerebrovascular"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P15_31", "TB Osteoarthritis").AddText(Constants.LANG.ES, "TB Osteoarthritis"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P15_32", "Osteopenia").AddText(Constants.LANG.ES, "Osteopenia"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P15_33", "Osteoporosis").AddText(Constants.LANG.ES, "Osteoporosis"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P15_34", "Chronic Pain").AddText(Constants.LANG.ES, "Dolor crónico"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P15_35", AbstractPelvomexQuestionHandler.QUESTION_NAME_OTHER_EN).AddText(Constants.LANG.ES, AbstractPelvomexQuestionHandler.QUESTION_NAME_OTHER_ES), 1)
                ).AddTitle(Constants.LANG.EN, "Family History: Sibling").AddTitle(Constants.LANG.ES, "Historia Familiar: Hermano/a")
                .AddText(Constants.LANG.EN, "Family History: Sibling").AddText(Constants.LANG.ES, "Historia Familiar: Hermano/a")
                .AddHint(Constants.LANG.EN, AbstractPelvomexQuestionHandler.HINT_SELECT_ALL_EN)
                .AddHint(Constants.LANG.ES, AbstractPelvomexQuestionHandler.HINT_SELECT_ALL_ES));

            // Shown by QuestionAnswered only while P15_35, the sibling list's "other" entry, is
            // ticked.
            AddQuestion(new PelvomexQuestion("ENV_FAMILY_HISTORY_P16", QuestionType.TEXT)
            .AddTitle(Constants.LANG.EN, "Other Family History: Sibling").AddTitle(Constants.LANG.ES, "Otra Historia Familiar: Hermano/a")
            .AddText(Constants.LANG.EN, "Other Family History: Sibling").AddText(Constants.LANG.ES, "Otra Historia Familiar: Hermano/a"));

            // Holds the same 35 entries as the sibling and father lists, but each list is its own
            // instance with its own ids, so an edit must be made in all three. P17_35 ("other")
            // shows P18.
            AddQuestion(new PelvomexQuestion("ENV_FAMILY_HISTORY_P17", new MultipleChoiceList()
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P17_1", "Alive").AddText(Constants.LANG.ES, "Viva"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P17_2", "Deceased").AddText(Constants.LANG.ES, "Fallecido"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P17_3", "Healthy").AddText(Constants.LANG.ES, "Sano"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P17_4", "Alzheimer’s").AddText(Constants.LANG.ES, "Alzheimer’s"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P17_5", "Anemia").AddText(Constants.LANG.ES, "Anemia"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P17_6", "Anxiety").AddText(Constants.LANG.ES, "Ansiedad"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P17_7", "Arthritis").AddText(Constants.LANG.ES, "Arthritis"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P17_8", "Asthma").AddText(Constants.LANG.ES, "Asma"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P17_9", "BPH").AddText(Constants.LANG.ES, "BPH"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P17_10", "Back Problems").AddText(Constants.LANG.ES, "Problemas de espalda"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P17_11", "Breast Cancer").AddText(Constants.LANG.ES, "Cáncer de seno"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P17_12", "Coronary Artery Disease").AddText(Constants.LANG.ES, "Enfermedad de la arteria coronaria"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P17_13", "Congestive Heart Failure").AddText(Constants.LANG.ES, "Insuficiencia cardíaca congestiva"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P17_14", "COPD").AddText(Constants.LANG.ES, "COPD"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P17_15", "Cancer").AddText(Constants.LANG.ES, "Cáncer"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P17_16", "High Cholesterol").AddText(Constants.LANG.ES, "Colesterol Alto"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P17_17", "Dementia").AddText(Constants.LANG.ES, "Demencia"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P17_18", "Depression").AddText(Constants.LANG.ES, "Depresión"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P17_19", "Dermatitis").AddText(Constants.LANG.ES, "Dermatitis"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P17_20", "Diabetes").AddText(Constants.LANG.ES, "Diabetes"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P17_21", "Epilepsy").AddText(Constants.LANG.ES, "Epilepsia"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P17_22", "GERD").AddText(Constants.LANG.ES, "GERD"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P17_23", "Glaucoma").AddText(Constants.LANG.ES, "Glaucoma"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P17_24", "Gout").AddText(Constants.LANG.ES, "Gota"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P17_25", "Headaches").AddText(Constants.LANG.ES, "Dolores de cabeza"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P17_26", "Hypertension").AddText(Constants.LANG.ES, "Hipertensión"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P17_27", "MI").AddText(Constants.LANG.ES, "MI"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P17_28", "Migraines").AddText(Constants.LANG.ES, "Migrañas"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P17_29", "Renal Stones").AddText(Constants.LANG.ES, "Cálculos renales"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P17_30", "Stroke").AddText(Constants.LANG.ES, "Accidente cerebrovascular"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P17_31", "TB Osteoarthritis").AddText(Constants.LANG.ES, "TB Osteoarthritis"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P17_32", "Osteopenia").AddText(Constants.LANG.ES, "Osteopenia"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P17_33", "Osteoporosis").AddText(Constants.LANG.ES, "Osteoporosis"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P17_34", "Chronic Pain").AddText(Constants.LANG.ES, "Dolor crónico"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P17_35", AbstractPelvomexQuestionHandler.QUESTION_NAME_OTHER_EN).AddText(Constants.LANG.ES, AbstractPelvomexQuestionHandler.QUESTION_NAME_OTHER_ES), 1)
                ).AddTitle(Constants.LANG.EN, "Family History: Mother").AddTitle(Constants.LANG.ES, "Historia Familiar: Madre")
                .AddText(Constants.LANG.EN, "Family History: Mother").AddText(Constants.LANG.ES, "Historia Familiar: Madre")
                .AddHint(Constants.LANG.EN, AbstractPelvomexQuestionHandler.HINT_SELECT_ALL_EN)
                .AddHint(Constants.LANG.ES, AbstractPelvomexQuestionHandler.HINT_SELECT_ALL_ES));

            // Shown only while P17_35 is ticked.
            AddQuestion(new PelvomexQuestion("ENV_FAMILY_HISTORY_P18", QuestionType.TEXT)
            .AddTitle(Constants.LANG.EN, "Other Family History: Mother").AddTitle(Constants.LANG.ES, "Otra Historia Familiar: Madre")
            .AddText(Constants.LANG.EN, "Other Family History: Mother").AddText(Constants.LANG.ES, "Otra Historia Familiar: Madre"));

            // The father list follows the same layout. P19_35 ("other") shows P20.
            AddQuestion(new PelvomexQuestion("ENV_FAMILY_HISTORY_P19", new MultipleChoiceList()
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P19_1", "Alive").AddText(Constants.LANG.ES, "Viva"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P19_2", "Deceased").AddText(Constants.LANG.ES, "Fallecido"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P19_3", "Healthy").AddText(Constants.LANG.ES, "Sano"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P19_4", "Alzheimer’s").AddText(Constants.LANG.ES, "Alzheimer’s"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P19_5", "Anemia").AddText(Constants.LANG.ES, "Anemia"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P19_6", "Anxiety").AddText(Constants.LANG.ES, "Ansiedad"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P19_7", "Arthritis").AddText(Constants.LANG.ES, "Arthritis"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P19_8", "Asthma").AddText(Constants.LANG.ES, "Asma"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P19_9", "BPH").AddText(Constants.LANG.ES, "BPH"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P19_10", "Back Problems").AddText(Constants.LANG.ES, "Problemas de espalda"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P19_11", "Breast Cancer").AddText(Constants.LANG.ES, "Cáncer de seno"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P19_12", "Coronary Artery Disease").AddText(Constants.LANG.ES, "Enfermedad de la arteria coronaria"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P19_13", "Congestive Heart Failure").AddText(Constants.LANG.ES, "Insuficiencia cardíaca congestiva"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P19_14", "COPD").AddText(Constants.LANG.ES, "COPD"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P19_15", "Cancer").AddText(Constants.LANG.ES, "Cáncer"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P19_16", "High Cholesterol").AddText(Constants.LANG.ES, "Colesterol Alto"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P19_17", "Dementia").AddText(Constants.LANG.ES, "Demencia"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P19_18", "Depression").AddText(Constants.LANG.ES, "Depresión"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P19_19", "Dermatitis").AddText(Constants.LANG.ES, "Dermatitis"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P19_20", "Diabetes").AddText(Constants.LANG.ES, "Diabetes"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P19_21", "Epilepsy").AddText(Constants.LANG.ES, "Epilepsia"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P19_22", "GERD").AddText(Constants.LANG.ES, "GERD"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P19_23", "Glaucoma").AddText(Constants.LANG.ES, "Glaucoma"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P19_24", "Gout").AddText(Constants.LANG.ES, "Gota"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P19_25", "Headaches").AddText(Constants.LANG.ES, "Dolores de cabeza"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P19_26", "Hypertension").AddText(Constants.LANG.ES, "Hipertensión"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P19_27", "MI").AddText(Constants.LANG.ES, "MI"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P19_28", "Migraines").AddText(Constants.LANG.ES, "Migrañas"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P19_29", "Renal Stones").AddText(Constants.LANG.ES, "Cálculos renales"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P19_30", "Stroke").AddText(Constants.LANG.ES, "Accidente cerebrovascular"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P19_31", "TB Osteoarthritis").AddText(Constants.LANG.ES, "TB Osteoarthritis"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P19_32", "Osteopenia").AddText(Constants.LANG.ES, "Osteopenia"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P19_33", "Osteoporosis").AddText(Constants.LANG.ES, "Osteoporosis"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P19_34", "Chronic Pain").AddText(Constants.LANG.ES, "Dolor crónico"), 1)
                .Add(new PelvomexQuestion("ENV_FAMILY_HISTORY_P19_35", AbstractPelvomexQuestionHandler.QUESTION_NAME_OTHER_EN).AddText(Constants.LANG.ES, AbstractPelvomexQuestionHandler.QUESTION_NAME_OTHER_ES), 1)
                ).AddTitle(Constants.LANG.EN, "Family History: Father").AddTitle(Constants.LANG.ES, "Historia Familiar: Padre")
                .AddText(Constants.LANG.EN, "Family History: Father").AddText(Constants.LANG.ES, "Historia Familiar: Padre")
                .AddHint(Constants.LANG.EN, AbstractPelvomexQuestionHandler.HINT_SELECT_ALL_EN)
                .AddHint(Constants.LANG.ES, AbstractPelvomexQuestionHandler.HINT_SELECT_ALL_ES));

            // Shown only while P19_35 is ticked.
            AddQuestion(new PelvomexQuestion("ENV_FAMILY_HISTORY_P20", QuestionType.TEXT)
            .AddTitle(Constants.LANG.EN, "Other Family History: Father").AddTitle(Constants.LANG.ES, "Otro Historia Familiar: Padre")
            .AddText(Constants.LANG.EN, "Other Family History: Father").AddText(Constants.LANG.ES, "Otro Historia Familiar: Padre"));
            
            // The follow-up free-text question is added before the list of substances that it
            // depends on.
            AddQuestion(new PelvomexQuestion("ENV_SOCIAL_HISTORY_S1", yesNoAnswers)
            {
                Options = options
            }.AddText(Constants.LANG.EN, "Do you have any history with substance abuse?"));

            // Mandatory. The S1 rule hides it, but the S2_4 rule runs after it in
            // QuestionAnswered, so its final visibility follows S2_4 ("other") alone.
            AddQuestion(new PelvomexQuestion("ENV_SOCIAL_HISTORY_S17", QuestionType.TEXT)
            {
                Options = options
            }.AddText(Constants.LANG.EN, "Specify other substance"));

            // GetOpioidRiskToolScore adds 3 for Alcohol (S2_1), 4 for Illegal Drugs (S2_2) and 5
            // for Prescription Drugs (S2_3), whatever P4 is. For example, Alcohol plus
            // Prescription Drugs adds 8.
            AddQuestion(new PelvomexQuestion("ENV_SOCIAL_HISTORY_S2", new MultipleChoiceList(new MultipleChoiceListOptions() { ShouldSelectAtLeast = 1 })
                .Add(new PelvomexQuestion("ENV_SOCIAL_HISTORY_S2_1").AddText(Constants.LANG.EN, "Alcohol"), 1)
                .Add(new PelvomexQuestion("ENV_SOCIAL_HISTORY_S2_2").AddText(Constants.LANG.EN, "Illegal Drugs"), 1)
                .Add(new PelvomexQuestion("ENV_SOCIAL_HISTORY_S2_3").AddText(Constants.LANG.EN, "Prescription Drugs"), 1)
                .Add(new PelvomexQuestion("ENV_SOCIAL_HISTORY_S2_4").AddText(Constants.LANG.EN, AbstractPelvomexQuestionHandler.QUESTION_NAME_OTHER_EN), 1)
                )
            {
                // Mandatory, and shown by QuestionAnswered only while S1 is 0.
                Options = options
            }.AddText(Constants.LANG.EN, "What substance?"));

            // No visibility rule reads this answer. It is read only by GetOpioidRiskToolScore.
            AddQuestion(new PelvomexQuestion("ENV_SOCIAL_HISTORY_S3", yesNoAnswers)
            {
                Options = options
            }.AddText(Constants.LANG.EN, "Do you have any history with sexual abuse?"));

            // Social history lists from here on carry both languages but no Options, so they are
            // optional.
            AddQuestion(new PelvomexQuestion("ENV_SOCIAL_HISTORY_S4", new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(Constants.LANG.EN, "Never").AddText(Constants.LANG.ES, "Nunca"))
                .Add(new ValuePair(1).AddText(Constants.LANG.EN, "Former smoker").AddText(Constants.LANG.ES, "Ex fumador"))
                .Add(new ValuePair(2).AddText(Constants.LANG.EN, "Currently smoking").AddText(Constants.LANG.ES, "Fumando actualmente"))
                ).AddTitle(Constants.LANG.EN, "Social History: Tobacco").AddTitle(Constants.LANG.ES, "Historia social: el tabaco")
                .AddText(Constants.LANG.EN, "Social History: Tobacco").AddText(Constants.LANG.ES, "Historia social: el tabaco"));

            // Shown for S4 value 1 (Former smoker) and hidden for 0 and 2. It is a TEXT question,
            // so the date is whatever the patient types.
            AddQuestion(new PelvomexQuestion("ENV_SOCIAL_HISTORY_S5", QuestionType.TEXT)
            .AddTitle(Constants.LANG.EN, "Tobacco quit date").AddTitle(Constants.LANG.ES, "Fecha para dejar de fumar")
            .AddText(Constants.LANG.EN, "Tobacco quit date").AddText(Constants.LANG.ES, "Fecha para dejar de fumar")
            .AddHint(Constants.LANG.EN, "Please use this format for dates mm/dd/yyyy\nIf you are unsure please just give an estimate")
            .AddHint(Constants.LANG.ES, "Por favor utilice este formato para las fechas mm/dd/yyyy\nSi no está seguro, simplemente proporcione un presupuesto"));

            // INT questions take whole numbers only, so half a pack per day cannot be entered.
            AddQuestion(new PelvomexQuestion("ENV_SOCIAL_HISTORY_S6", QuestionType.INT)
            .AddTitle(Constants.LANG.EN, "Pack(s) per day").AddTitle(Constants.LANG.ES, "Paquete(s) por día")
            .AddText(Constants.LANG.EN, "Pack(s) per day").AddText(Constants.LANG.ES, "Paquete(s) por día"));

            // Value 0 (Never) hides the drinks-per-day question S8. Rarely, Moderate and Daily all
            // show it.
            AddQuestion(new PelvomexQuestion("ENV_SOCIAL_HISTORY_S7", new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(Constants.LANG.EN, "Never").AddText(Constants.LANG.ES, "Nunca"))
                .Add(new ValuePair(1).AddText(Constants.LANG.EN, "Rarely").AddText(Constants.LANG.ES, "Raramente"))
                .Add(new ValuePair(2).AddText(Constants.LANG.EN, "Moderate").AddText(Constants.LANG.ES, "Moderar"))
                .Add(new ValuePair(3).AddText(Constants.LANG.EN, "Daily").AddText(Constants.LANG.ES, "Diario"))
                ).AddTitle(Constants.LANG.EN, "Social History: Alcohol").AddTitle(Constants.LANG.ES, "Historia social: alcohol")
                .AddText(Constants.LANG.EN, "Social History: Alcohol").AddText(Constants.LANG.ES, "Historia social: alcohol"));

            // An INT question like S6. It is enabled for any S7 value other than 0.
            AddQuestion(new PelvomexQuestion("ENV_SOCIAL_HISTORY_S8", QuestionType.INT)
            .AddTitle(Constants.LANG.EN, "Drinks per day").AddTitle(Constants.LANG.ES, "Bebidas al dia")
            .AddText(Constants.LANG.EN, "Drinks per day").AddText(Constants.LANG.ES, "Bebidas al dia"));

            // No rule reads this answer, so Frequently reveals no follow-up.
            AddQuestion(new PelvomexQuestion("ENV_SOCIAL_HISTORY_S9", new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(Constants.LANG.EN, "Never").AddText(Constants.LANG.ES, "Nunca"))
                .Add(new ValuePair(1).AddText(Constants.LANG.EN, "Occasionally").AddText(Constants.LANG.ES, "De vez en cuando"))
                .Add(new ValuePair(2).AddText(Constants.LANG.EN, "Frequently").AddText(Constants.LANG.ES, "Frecuentemente"))
                ).AddTitle(Constants.LANG.EN, "Social History: Use of illegal drugs (not marijuana)").AddTitle(Constants.LANG.ES, "Historia social: Uso de drogas ilegales (no marihuana)")
                .AddText(Constants.LANG.EN, "Social History: Use of illegal drugs (not marijuana)").AddText(Constants.LANG.ES, "Historia social: Uso de drogas ilegales (no marihuana)"));

            // The English title says Cannabis, while the English text adds "/Marijuana". The
            // Spanish title and text are the same as each other.
            AddQuestion(new PelvomexQuestion("ENV_SOCIAL_HISTORY_S10", new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(Constants.LANG.EN, "Never").AddText(Constants.LANG.ES, "Nunca"))
                .Add(new ValuePair(1).AddText(Constants.LANG.EN, "Occasionally").AddText(Constants.LANG.ES, "De vez en cuando"))
                .Add(new ValuePair(2).AddText(Constants.LANG.EN, "Frequently").AddText(Constants.LANG.ES, "Frecuentemente"))
                ).AddTitle(Constants.LANG.EN, "Social History: Use of Cannabis").AddTitle(Constants.LANG.ES, "Historia social: Uso de Cannabis/Marihuana")
                .AddText(Constants.LANG.EN, "Social History: Use of Cannabis/Marijuana").AddText(Constants.LANG.ES, "Historia social: Uso de Cannabis/Marihuana"));

         
            // The ids go from S10 to S12. No rule reads marital status.
            AddQuestion(new PelvomexQuestion("ENV_SOCIAL_HISTORY_S12", new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(Constants.LANG.EN, "Single").AddText(Constants.LANG.ES, "Solo"))
                .Add(new ValuePair(1).AddText(Constants.LANG.EN, "Married").AddText(Constants.LANG.ES, "Casado"))
                .Add(new ValuePair(2).AddText(Constants.LANG.EN, "Separated").AddText(Constants.LANG.ES, "Apartado"))
                .Add(new ValuePair(3).AddText(Constants.LANG.EN, "Divorced").AddText(Constants.LANG.ES, "Divorciado"))
                .Add(new ValuePair(4).AddText(Constants.LANG.EN, "Widowed").AddText(Constants.LANG.ES, "Viudo"))
                ).AddTitle(Constants.LANG.EN, "Social History: Marital status").AddTitle(Constants.LANG.ES, "Historia social: estado civil")
                .AddText(Constants.LANG.EN, "Social History: Marital status").AddText(Constants.LANG.ES, "Historia social: estado civil"));

            // S13_6 ("other") shows the free-text question S14. The list has no "None" entry, and
            // ShouldSelectAtLeast = 1 requires one tick.
            AddQuestion(new PelvomexQuestion("ENV_SOCIAL_HISTORY_S13", new MultipleChoiceList(new MultipleChoiceListOptions() { ShouldSelectAtLeast = 1 })
                .Add(new PelvomexQuestion("ENV_SOCIAL_HISTORY_S13_1").AddText(Constants.LANG.EN, "Spouse").AddText(Constants.LANG.ES, "Esposo"), 1)
                .Add(new PelvomexQuestion("ENV_SOCIAL_HISTORY_S13_2").AddText(Constants.LANG.EN, "Sibling").AddText(Constants.LANG.ES, "Hermano"), 1)
                .Add(new PelvomexQuestion("ENV_SOCIAL_HISTORY_S13_3").AddText(Constants.LANG.EN, "Parents").AddText(Constants.LANG.ES, "Padres"), 1)
                .Add(new PelvomexQuestion("ENV_SOCIAL_HISTORY_S13_4").AddText(Constants.LANG.EN, "Children").AddText(Constants.LANG.ES, "Niños"), 1)
                .Add(new PelvomexQuestion("ENV_SOCIAL_HISTORY_S13_5").AddText(Constants.LANG.EN, "On my own").AddText(Constants.LANG.ES, "Por mi cuenta"), 1)
                .Add(new PelvomexQuestion("ENV_SOCIAL_HISTORY_S13_6").AddText(Constants.LANG.EN, AbstractPelvomexQuestionHandler.QUESTION_NAME_OTHER_EN).AddText(Constants.LANG.ES, AbstractPelvomexQuestionHandler.QUESTION_NAME_OTHER_ES), 1)
                ).AddTitle(Constants.LANG.EN, "Family status: Living with").AddTitle(Constants.LANG.ES, "Estado familiar: viviendo con")
                .AddText(Constants.LANG.EN, "Family status: Living with").AddText(Constants.LANG.ES, "Estado familiar: viviendo con")
                .AddHint(Constants.LANG.EN, AbstractPelvomexQuestionHandler.HINT_SELECT_ALL_EN)
                .AddHint(Constants.LANG.ES, AbstractPelvomexQuestionHandler.HINT_SELECT_ALL_ES));

            // The title names the section, while the text asks the patient to list the people.
            AddQuestion(new PelvomexQuestion("ENV_SOCIAL_HISTORY_S14", QuestionType.TEXT)
            .AddTitle(Constants.LANG.EN, "Family status: Living with: Other").AddTitle(Constants.LANG.ES, "Estado familiar: viviendo con: Otro")
            .AddText(Constants.LANG.EN, "Please enter the other people you are living with").AddText(Constants.LANG.ES, "Por favor ingrese las otras personas con las que está viviendo"));


            // Review of systems lists set DefaultToLastOne, so the trailing "None" starts out
            // selected; it must remain the last entry for both that default and
            // LastItemRemovesAll.
            AddQuestion(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S4", new MultipleChoiceList(new MultipleChoiceListOptions() { LastItemRemovesAll = true, DefaultToLastOne = true })
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S4_1").AddText(Constants.LANG.EN, "Weight loss").AddText(Constants.LANG.ES, "Pérdida de peso"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S4_2").AddText(Constants.LANG.EN, "Weight gain").AddText(Constants.LANG.ES, "Aumento de peso"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S4_3").AddText(Constants.LANG.EN, "Fever").AddText(Constants.LANG.ES, "Fiebre"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S4_4").AddText(Constants.LANG.EN, "Fatigue").AddText(Constants.LANG.ES, "Fatiga"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S4_5").AddText(Constants.LANG.EN, "Loss of appetite").AddText(Constants.LANG.ES, "Pérdida de apetito"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S4_6").AddText(Constants.LANG.EN, "Nausea").AddText(Constants.LANG.ES, "Náusea"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S4_7").AddText(Constants.LANG.EN, "Vomiting").AddText(Constants.LANG.ES, "Vómito"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S4_8").AddText(Constants.LANG.EN, "None").AddText(Constants.LANG.ES, "Ninguno"), 1)
                ).AddTitle(Constants.LANG.EN, "Review of Systems: General").AddTitle(Constants.LANG.ES, "Revisión de sistemas: General")
                .AddText(Constants.LANG.EN, "Review of Systems: General").AddText(Constants.LANG.ES, "Revisión de sistemas: General")
                .AddHint(Constants.LANG.EN, AbstractPelvomexQuestionHandler.HINT_SELECT_ALL_EN)
                .AddHint(Constants.LANG.ES, AbstractPelvomexQuestionHandler.HINT_SELECT_ALL_ES));

            // The review-of-systems ids start again at S4, so ENV_REVIEW_OF_SYSTEM_S5 has no
            // connection to the tobacco quit date ENV_SOCIAL_HISTORY_S5.
            AddQuestion(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S5", new MultipleChoiceList(new MultipleChoiceListOptions() { LastItemRemovesAll = true, DefaultToLastOne = true })
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S5_1").AddText(Constants.LANG.EN, "Skin problems").AddText(Constants.LANG.ES, "Problemas de la piel"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S5_2").AddText(Constants.LANG.EN, "Rash").AddText(Constants.LANG.ES, "El salpullido"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S5_3").AddText(Constants.LANG.EN, "Psoriasis").AddText(Constants.LANG.ES, "Psoriasis"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S5_4").AddText(Constants.LANG.EN, "Slow healing").AddText(Constants.LANG.ES, "Curación lenta"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S5_5").AddText(Constants.LANG.EN, "Easy bruising").AddText(Constants.LANG.ES, "Moretones con facilidad"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S5_6").AddText(Constants.LANG.EN, "Itching").AddText(Constants.LANG.ES, "Comezón"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S5_7").AddText(Constants.LANG.EN, "None").AddText(Constants.LANG.ES, "Ninguno"), 1)
                ).AddTitle(Constants.LANG.EN, "Review of Systems: Skin").AddTitle(Constants.LANG.ES, "Revisión de sistemas: piel")
                .AddText(Constants.LANG.EN, "Review of Systems: Skin").AddText(Constants.LANG.ES, "Revisión de sistemas: piel")
                .AddHint(Constants.LANG.EN, AbstractPelvomexQuestionHandler.HINT_SELECT_ALL_EN)
                .AddHint(Constants.LANG.ES, AbstractPelvomexQuestionHandler.HINT_SELECT_ALL_ES));

            // Eight entries, with "None" at S6_8. No rule reads any of them.
            AddQuestion(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S6", new MultipleChoiceList(new MultipleChoiceListOptions() { LastItemRemovesAll = true, DefaultToLastOne = true })
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S6_1").AddText(Constants.LANG.EN, "Lightheaded/Dizziness").AddText(Constants.LANG.ES, "Mareado/mareo"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S6_2").AddText(Constants.LANG.EN, "Fainting").AddText(Constants.LANG.ES, "Desmayo"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S6_3").AddText(Constants.LANG.EN, "Weakness").AddText(Constants.LANG.ES, "Debilidad"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S6_4").AddText(Constants.LANG.EN, "Stroke").AddText(Constants.LANG.ES, "Accidente cerebrovascular"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S6_5").AddText(Constants.LANG.EN, "Tremor").AddText(Constants.LANG.ES, "Tremor"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S6_6").AddText(Constants.LANG.EN, "Seizure").AddText(Constants.LANG.ES, "Convulsión"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S6_7").AddText(Constants.LANG.EN, "Memory loss").AddText(Constants.LANG.ES, "Pérdida de memoria"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S6_8").AddText(Constants.LANG.EN, "None").AddText(Constants.LANG.ES, "Ninguno"), 1)
                ).AddTitle(Constants.LANG.EN, "Review of Systems: Neuro").AddTitle(Constants.LANG.ES, "Revisión de sistemas: Neuro")
                .AddText(Constants.LANG.EN, "Review of Systems: Neuro").AddText(Constants.LANG.ES, "Revisión de sistemas: Neuro")
                .AddHint(Constants.LANG.EN, AbstractPelvomexQuestionHandler.HINT_SELECT_ALL_EN)
                .AddHint(Constants.LANG.ES, AbstractPelvomexQuestionHandler.HINT_SELECT_ALL_ES));

            // Five entries, with "None" last at S7_5.
            AddQuestion(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S7", new MultipleChoiceList(new MultipleChoiceListOptions() { LastItemRemovesAll = true, DefaultToLastOne = true })
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S7_1").AddText(Constants.LANG.EN, "Vision problem").AddText(Constants.LANG.ES, "Problema de vision"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S7_2").AddText(Constants.LANG.EN, "Glaucoma").AddText(Constants.LANG.ES, "Glaucoma"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S7_3").AddText(Constants.LANG.EN, "Blurred vision").AddText(Constants.LANG.ES, "Visión borrosa"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S7_4").AddText(Constants.LANG.EN, "Double vision").AddText(Constants.LANG.ES, "Visión doble"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S7_5").AddText(Constants.LANG.EN, "None").AddText(Constants.LANG.ES, "Ninguno"), 1)
                ).AddTitle(Constants.LANG.EN, "Review of Systems: Eyes").AddTitle(Constants.LANG.ES, "Revisión de sistemas: Ojos")
                .AddText(Constants.LANG.EN, "Review of Systems: Eyes").AddText(Constants.LANG.ES, "Revisión de sistemas: Ojos")
                .AddHint(Constants.LANG.EN, AbstractPelvomexQuestionHandler.HINT_SELECT_ALL_EN)
                .AddHint(Constants.LANG.ES, AbstractPelvomexQuestionHandler.HINT_SELECT_ALL_ES));

            // Eight entries, with "None" last at S8_8.
            AddQuestion(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S8", new MultipleChoiceList(new MultipleChoiceListOptions() { LastItemRemovesAll = true, DefaultToLastOne = true })
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S8_1").AddText(Constants.LANG.EN, "Ear pain").AddText(Constants.LANG.ES, "Dolor de oído"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S8_2").AddText(Constants.LANG.EN, "Hearing loss").AddText(Constants.LANG.ES, "Pérdida de la audición"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S8_3").AddText(Constants.LANG.EN, "Ear noises").AddText(Constants.LANG.ES, "Ruidos de oidos"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S8_4").AddText(Constants.LANG.EN, "Nose bleed").AddText(Constants.LANG.ES, "Hemorragia nasal"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S8_5").AddText(Constants.LANG.EN, "Sore throat").AddText(Constants.LANG.ES, "Dolor de garganta"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S8_6").AddText(Constants.LANG.EN, "Hoarseness").AddText(Constants.LANG.ES, "Ronquera"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S8_7").AddText(Constants.LANG.EN, "Dental problems").AddText(Constants.LANG.ES, "Problemas dentales"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S8_8").AddText(Constants.LANG.EN, "None").AddText(Constants.LANG.ES, "Ninguno"), 1)
                ).AddTitle(Constants.LANG.EN, "Review of Systems: ENT").AddTitle(Constants.LANG.ES, "Revisión de sistemas: ENT")
                .AddText(Constants.LANG.EN, "Review of Systems: ENT").AddText(Constants.LANG.ES, "Revisión de sistemas: ENT")
                .AddHint(Constants.LANG.EN, AbstractPelvomexQuestionHandler.HINT_SELECT_ALL_EN)
                .AddHint(Constants.LANG.ES, AbstractPelvomexQuestionHandler.HINT_SELECT_ALL_ES));

            // Six entries, with "None" last at S9_6.
            AddQuestion(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S9", new MultipleChoiceList(new MultipleChoiceListOptions() { LastItemRemovesAll = true, DefaultToLastOne = true })
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S9_1").AddText(Constants.LANG.EN, "Chest pain").AddText(Constants.LANG.ES, "Dolor de pecho"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S9_2").AddText(Constants.LANG.EN, "Chest pressure").AddText(Constants.LANG.ES, "Presión en el pecho"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S9_3").AddText(Constants.LANG.EN, "Shortness of breath").AddText(Constants.LANG.ES, "Falta de aliento"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S9_4").AddText(Constants.LANG.EN, "Irregular heart beat").AddText(Constants.LANG.ES, "Latido del corazón irregular"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S9_5").AddText(Constants.LANG.EN, "Murmurs").AddText(Constants.LANG.ES, "Soplos cardíacos"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S9_6").AddText(Constants.LANG.EN, "None").AddText(Constants.LANG.ES, "Ninguno"), 1)
                ).AddTitle(Constants.LANG.EN, "Review of Systems: Cardiovascular").AddTitle(Constants.LANG.ES, "Revisión de sistemas: Cardiovascular")
                .AddText(Constants.LANG.EN, "Review of Systems: Cardiovascular").AddText(Constants.LANG.ES, "Revisión de sistemas: Cardiovascular")
                .AddHint(Constants.LANG.EN, AbstractPelvomexQuestionHandler.HINT_SELECT_ALL_EN)
                .AddHint(Constants.LANG.ES, AbstractPelvomexQuestionHandler.HINT_SELECT_ALL_ES));

            // Five entries, with "None" last at S10_5.
            AddQuestion(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S10", new MultipleChoiceList(new MultipleChoiceListOptions() { LastItemRemovesAll = true, DefaultToLastOne = true })
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S10_1").AddText(Constants.LANG.EN, "Coughing").AddText(Constants.LANG.ES, "Tosiendo"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S10_2").AddText(Constants.LANG.EN, "Difficulty breathing").AddText(Constants.LANG.ES, "Respiración dificultosa"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S10_3").AddText(Constants.LANG.EN, "Asthma/Wheezing").AddText(Constants.LANG.ES, "Asma/Sibilancias"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S10_4").AddText(Constants.LANG.EN, "Coughing up blood").AddText(Constants.LANG.ES, "Tosiendo sangre"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S10_5").AddText(Constants.LANG.EN, "None").AddText(Constants.LANG.ES, "Ninguno"), 1)
                ).AddTitle(Constants.LANG.EN, "Review of Systems: Respiratory").AddTitle(Constants.LANG.ES, "Revisión de sistemas: respiratorios")
                .AddText(Constants.LANG.EN, "Review of Systems: Respiratory").AddText(Constants.LANG.ES, "Revisión de sistemas: respiratorios")
                .AddHint(Constants.LANG.EN, AbstractPelvomexQuestionHandler.HINT_SELECT_ALL_EN)
                .AddHint(Constants.LANG.ES, AbstractPelvomexQuestionHandler.HINT_SELECT_ALL_ES));

            // Eight entries, with "None" last at S11_8.
            AddQuestion(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S11", new MultipleChoiceList(new MultipleChoiceListOptions() { LastItemRemovesAll = true, DefaultToLastOne = true })
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S11_1").AddText(Constants.LANG.EN, "Constipation").AddText(Constants.LANG.ES, "Estreñimiento"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S11_2").AddText(Constants.LANG.EN, "Diarrhea").AddText(Constants.LANG.ES, "Diarrea"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S11_3").AddText(Constants.LANG.EN, "Heartburn").AddText(Constants.LANG.ES, "La acedía"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S11_4").AddText(Constants.LANG.EN, "Bloody stool").AddText(Constants.LANG.ES, "Heces con sangre"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S11_5").AddText(Constants.LANG.EN, "Pain in stomach").AddText(Constants.LANG.ES, "Dolor en el estomago"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S11_6").AddText(Constants.LANG.EN, "Ulcers").AddText(Constants.LANG.ES, "Úlceras"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S11_7").AddText(Constants.LANG.EN, "Hepatitis").AddText(Constants.LANG.ES, "Hepatitis"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S11_8").AddText(Constants.LANG.EN, "None").AddText(Constants.LANG.ES, "Ninguno"), 1)
                ).AddTitle(Constants.LANG.EN, "Review of Systems: Gastrointestinal").AddTitle(Constants.LANG.ES, "Revisión de Sistemas: Gastrointestinales")
                .AddText(Constants.LANG.EN, "Review of Systems: Gastrointestinal").AddText(Constants.LANG.ES, "Revisión de Sistemas: Gastrointestinales")
                .AddHint(Constants.LANG.EN, AbstractPelvomexQuestionHandler.HINT_SELECT_ALL_EN)
                .AddHint(Constants.LANG.ES, AbstractPelvomexQuestionHandler.HINT_SELECT_ALL_ES));

            // Nine entries, with "None" last at S12_9.
            AddQuestion(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S12", new MultipleChoiceList(new MultipleChoiceListOptions() { LastItemRemovesAll = true, DefaultToLastOne = true })
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S12_1").AddText(Constants.LANG.EN, "Painful urination").AddText(Constants.LANG.ES, "Dolor al orinar"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S12_2").AddText(Constants.LANG.EN, "Frequent urination").AddText(Constants.LANG.ES, "Micción frecuente"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S12_3").AddText(Constants.LANG.EN, "Bloody urine").AddText(Constants.LANG.ES, "Orina sangrienta"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S12_4").AddText(Constants.LANG.EN, "Kidney stone").AddText(Constants.LANG.ES, "Cálculos renales"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S12_5").AddText(Constants.LANG.EN, "Incontinence").AddText(Constants.LANG.ES, "Incontinencia"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S12_6").AddText(Constants.LANG.EN, "Loss of libido").AddText(Constants.LANG.ES, "Pérdida de libido"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S12_7").AddText(Constants.LANG.EN, "Sexual difficulty").AddText(Constants.LANG.ES, "Dificultad sexual"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S12_8").AddText(Constants.LANG.EN, "Infections").AddText(Constants.LANG.ES, "Las infecciones"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S12_9").AddText(Constants.LANG.EN, "None").AddText(Constants.LANG.ES, "Ninguno"), 1)
                ).AddTitle(Constants.LANG.EN, "Review of Systems: Genitourinary").AddTitle(Constants.LANG.ES, "Revisión de sistemas: genitourinario")
                .AddText(Constants.LANG.EN, "Review of Systems: Genitourinary").AddText(Constants.LANG.ES, "Revisión de sistemas: genitourinario")
                .AddHint(Constants.LANG.EN, AbstractPelvomexQuestionHandler.HINT_SELECT_ALL_EN)
                .AddHint(Constants.LANG.ES, AbstractPelvomexQuestionHandler.HINT_SELECT_ALL_ES));

            // This list's last entry uses an id in a different scheme from its siblings; it is
            // still the exclusive default because only its position matters for those options.
            AddQuestion(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S13", new MultipleChoiceList(new MultipleChoiceListOptions() { LastItemRemovesAll = true, DefaultToLastOne = true })
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S13_1").AddText(Constants.LANG.EN, "Hypothyroidism").AddText(Constants.LANG.ES, "Hipotiroidismo"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S13_2").AddText(Constants.LANG.EN, "Hyperthyroidism").AddText(Constants.LANG.ES, "Hipertiroidismo"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S13_3").AddText(Constants.LANG.EN, "Diabetes").AddText(Constants.LANG.ES, "Diabetes"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S13_4").AddText(Constants.LANG.EN, "Parathyroid problems").AddText(Constants.LANG.ES, "Problemas de paratiroides"), 1)
                .Add(new PelvomexQuestion("NHSINTAKEREVIEWENDOCRINEMNONE").AddText(Constants.LANG.EN, "None").AddText(Constants.LANG.ES, "Ninguno"), 1)
                ).AddTitle(Constants.LANG.EN, "Review of Systems: Endocrine").AddTitle(Constants.LANG.ES, "Revisión de sistemas: endocrino")
                .AddText(Constants.LANG.EN, "Review of Systems: Endocrine").AddText(Constants.LANG.ES, "Revisión de sistemas: endocrino")
                .AddHint(Constants.LANG.EN, AbstractPelvomexQuestionHandler.HINT_SELECT_ALL_EN)
                .AddHint(Constants.LANG.ES, AbstractPelvomexQuestionHandler.HINT_SELECT_ALL_ES));

            // Six entries, with "None" last at S14_6.
            AddQuestion(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S14", new MultipleChoiceList(new MultipleChoiceListOptions() { LastItemRemovesAll = true, DefaultToLastOne = true })
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S14_1").AddText(Constants.LANG.EN, "Anemia").AddText(Constants.LANG.ES, "Anemia"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S14_2").AddText(Constants.LANG.EN, "Bleeding disorder").AddText(Constants.LANG.ES, "Desorden sangrante"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S14_3").AddText(Constants.LANG.EN, "Easy bleeding").AddText(Constants.LANG.ES, "Sangrado fácil"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S14_4").AddText(Constants.LANG.EN, "Lymphoma/Leukemia").AddText(Constants.LANG.ES, "Linfoma / Leucemia"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S14_5").AddText(Constants.LANG.EN, "Sickle cell disease").AddText(Constants.LANG.ES, "Enfermedad de célula falciforme"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S14_6").AddText(Constants.LANG.EN, "None").AddText(Constants.LANG.ES, "Ninguno"), 1)
                ).AddTitle(Constants.LANG.EN, "Review of Systems: Hematology").AddTitle(Constants.LANG.ES, "Revisión de sistemas: hematología")
                .AddText(Constants.LANG.EN, "Review of Systems: Hematology").AddText(Constants.LANG.ES, "Revisión de sistemas: hematología")
                .AddHint(Constants.LANG.EN, AbstractPelvomexQuestionHandler.HINT_SELECT_ALL_EN)
                .AddHint(Constants.LANG.ES, AbstractPelvomexQuestionHandler.HINT_SELECT_ALL_ES));

            // Seven entries, with "None" last at S15_7. The Spanish label for Hay fever is the
            // English text.
            AddQuestion(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S15", new MultipleChoiceList(new MultipleChoiceListOptions() { LastItemRemovesAll = true, DefaultToLastOne = true })
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S15_1").AddText(Constants.LANG.EN, "Catch cold easily").AddText(Constants.LANG.ES, "Coger un resfriado fácilmente"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S15_2").AddText(Constants.LANG.EN, "HIV/AIDS").AddText(Constants.LANG.ES, "VIH / SIDA"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S15_3").AddText(Constants.LANG.EN, "Fever").AddText(Constants.LANG.ES, "Fiebre"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S15_4").AddText(Constants.LANG.EN, "Hay fever").AddText(Constants.LANG.ES, "Hay fever"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S15_5").AddText(Constants.LANG.EN, "Frequent sinus problems").AddText(Constants.LANG.ES, "Problemas frecuentes de sinusitis"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S15_6").AddText(Constants.LANG.EN, "Allergies").AddText(Constants.LANG.ES, "Alergias"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S15_7").AddText(Constants.LANG.EN, "None").AddText(Constants.LANG.ES, "Ninguno"), 1)
                ).AddTitle(Constants.LANG.EN, "Review of Systems: Immunologic").AddTitle(Constants.LANG.ES, "Revisión de sistemas: inmunológico")
                .AddText(Constants.LANG.EN, "Review of Systems: Immunologic").AddText(Constants.LANG.ES, "Revisión de sistemas: inmunológico")
                .AddHint(Constants.LANG.EN, AbstractPelvomexQuestionHandler.HINT_SELECT_ALL_EN)
                .AddHint(Constants.LANG.ES, AbstractPelvomexQuestionHandler.HINT_SELECT_ALL_ES));

            // Eighteen entries, the longest review list, with "None" last at S16_18.
            AddQuestion(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S16", new MultipleChoiceList(new MultipleChoiceListOptions() { LastItemRemovesAll = true, DefaultToLastOne = true })
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S16_1").AddText(Constants.LANG.EN, "Arthritis").AddText(Constants.LANG.ES, "Artritis"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S16_2").AddText(Constants.LANG.EN, "Rheumatoid arthritis").AddText(Constants.LANG.ES, "El reuma articular"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S16_3").AddText(Constants.LANG.EN, "Osteoarthritis").AddText(Constants.LANG.ES, "Osteoartritis"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S16_4").AddText(Constants.LANG.EN, "Compression fracture").AddText(Constants.LANG.ES, "Fractura de compresión"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S16_5").AddText(Constants.LANG.EN, "Head injury").AddText(Constants.LANG.ES, "Lesión craneal"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S16_6").AddText(Constants.LANG.EN, "Neck injury").AddText(Constants.LANG.ES, "Lesión de cuello"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S16_7").AddText(Constants.LANG.EN, "Lower back injury").AddText(Constants.LANG.ES, "Lesión en la espalda baja"), 1)
              .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S16_8").AddText(Constants.LANG.EN, "Spinal trauma").AddText(Constants.LANG.ES, "Trauma espinal"), 1)
              .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S16_9").AddText(Constants.LANG.EN, "Birth trauma").AddText(Constants.LANG.ES, "Trauma de nacimiento"), 1)
              .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S16_10").AddText(Constants.LANG.EN, "Birth defect").AddText(Constants.LANG.ES, "Defecto de nacimiento"), 1)
              .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S16_11").AddText(Constants.LANG.EN, "Lupus").AddText(Constants.LANG.ES, "Lupus"), 1)
              .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S16_12").AddText(Constants.LANG.EN, "Spina bifida").AddText(Constants.LANG.ES, "Espina bífida"), 1)
              .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S16_13").AddText(Constants.LANG.EN, "Gout").AddText(Constants.LANG.ES, "Gota"), 1)
              .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S16_14").AddText(Constants.LANG.EN, "Osteoporosis").AddText(Constants.LANG.ES, "Osteoporosis"), 1)
              .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S16_15").AddText(Constants.LANG.EN, "Muscular dystrophy").AddText(Constants.LANG.ES, "Distrofia muscular"), 1)
              .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S16_16").AddText(Constants.LANG.EN, "Muscle pain").AddText(Constants.LANG.ES, "Dolor muscular"), 1)
              .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S16_17").AddText(Constants.LANG.EN, "Scoliosis").AddText(Constants.LANG.ES, "Escoliosis"), 1)
              .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S16_18").AddText(Constants.LANG.EN, "None").AddText(Constants.LANG.ES, "Ninguno"), 1)
              ).AddTitle(Constants.LANG.EN, "Review of Systems: Musculoskeletal").AddTitle(Constants.LANG.ES, "Revisión de los sistemas: musculoesquelético")
              .AddText(Constants.LANG.EN, "Review of Systems: Musculoskeletal").AddText(Constants.LANG.ES, "Revisión de los sistemas: musculoesquelético")
              .AddHint(Constants.LANG.EN, AbstractPelvomexQuestionHandler.HINT_SELECT_ALL_EN)
              .AddHint(Constants.LANG.ES, AbstractPelvomexQuestionHandler.HINT_SELECT_ALL_ES));

            // S17_12 ("other") makes QuestionAnswered show S20. That test reads the entry by id,
            // so the entry must keep its sub-id if it is moved.
            AddQuestion(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S17", new MultipleChoiceList(new MultipleChoiceListOptions() { LastItemRemovesAll = true, DefaultToLastOne = true })
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S17_1").AddText(Constants.LANG.EN, "Depression").AddText(Constants.LANG.ES, "Depresión"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S17_2").AddText(Constants.LANG.EN, "Anxiety").AddText(Constants.LANG.ES, "Ansiedad"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S17_3").AddText(Constants.LANG.EN, "Panic attacks").AddText(Constants.LANG.ES, "Ataques de pánico"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S17_4").AddText(Constants.LANG.EN, "OCD").AddText(Constants.LANG.ES, "Desorden obsesivo compulsivo"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S17_5").AddText(Constants.LANG.EN, "Manic").AddText(Constants.LANG.ES, "Maníaco"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S17_6").AddText(Constants.LANG.EN, "Bipolar").AddText(Constants.LANG.ES, "Bipolar"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S17_7").AddText(Constants.LANG.EN, "Suicidal attempts").AddText(Constants.LANG.ES, "Intentos de suicidio"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S17_8").AddText(Constants.LANG.EN, "Suicidal ideation").AddText(Constants.LANG.ES, "Ideación suicida"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S17_9").AddText(Constants.LANG.EN, "Homicidal").AddText(Constants.LANG.ES, "Homicida"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S17_10").AddText(Constants.LANG.EN, "Hallucination").AddText(Constants.LANG.ES, "Alucinación"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S17_11").AddText(Constants.LANG.EN, "Psychosis").AddText(Constants.LANG.ES, "Psicosis"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S17_12").AddText(Constants.LANG.EN, AbstractPelvomexQuestionHandler.QUESTION_NAME_OTHER_EN).AddText(Constants.LANG.ES, AbstractPelvomexQuestionHandler.QUESTION_NAME_OTHER_ES), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S17_13").AddText(Constants.LANG.EN, "None").AddText(Constants.LANG.ES, "Ninguno"), 1)
                ).AddTitle(Constants.LANG.EN, "Review of Systems: Psychiatric").AddTitle(Constants.LANG.ES, "Revisión de sistemas: psiquiátricos")
                .AddText(Constants.LANG.EN, "Review of Systems: Psychiatric").AddText(Constants.LANG.ES, "Revisión de sistemas: psiquiátricos")
                .AddHint(Constants.LANG.EN, AbstractPelvomexQuestionHandler.HINT_SELECT_ALL_EN)
                .AddHint(Constants.LANG.ES, AbstractPelvomexQuestionHandler.HINT_SELECT_ALL_ES));

            // Shown only when P4 is not 0. S18_10 (Mammogram) reveals the date question S21
            // through a check that reads the value as an int.
            AddQuestion(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S18", new MultipleChoiceList(new MultipleChoiceListOptions() { LastItemRemovesAll = true, DefaultToLastOne = true })
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S18_1").AddText(Constants.LANG.EN, "Irregular periods").AddText(Constants.LANG.ES, "Periodos irregulares"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S18_2").AddText(Constants.LANG.EN, "Premenstrual depression").AddText(Constants.LANG.ES, "Depresión premenstrual"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S18_3").AddText(Constants.LANG.EN, "Hot flashes").AddText(Constants.LANG.ES, "Sofocos"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S18_4").AddText(Constants.LANG.EN, "Menstrual cramps").AddText(Constants.LANG.ES, "Calambres menstruales"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S18_5").AddText(Constants.LANG.EN, "Vaginal discharge").AddText(Constants.LANG.ES, "Secreción vaginal"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S18_6").AddText(Constants.LANG.EN, "Hysterectomy").AddText(Constants.LANG.ES, "Histerectomía"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S18_7").AddText(Constants.LANG.EN, "Breast surgery").AddText(Constants.LANG.ES, "Cirugía de busto"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S18_8").AddText(Constants.LANG.EN, "Nipple discharge").AddText(Constants.LANG.ES, "Secreción del pezón"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S18_9").AddText(Constants.LANG.EN, "Breast lumps").AddText(Constants.LANG.ES, "Bultos en los senos"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S18_10").AddText(Constants.LANG.EN, "Mammogram").AddText(Constants.LANG.ES, "Mamograma"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S18_11").AddText(Constants.LANG.EN, "None").AddText(Constants.LANG.ES, "Ninguno"), 1)
                ).AddTitle(Constants.LANG.EN, "Review of Systems: Women only").AddTitle(Constants.LANG.ES, "Revisión de sistemas: solo mujeres")
                .AddText(Constants.LANG.EN, "Review of Systems: Women only").AddText(Constants.LANG.ES, "Revisión de sistemas: solo mujeres")
                .AddHint(Constants.LANG.EN, AbstractPelvomexQuestionHandler.HINT_SELECT_ALL_EN)
                .AddHint(Constants.LANG.ES, AbstractPelvomexQuestionHandler.HINT_SELECT_ALL_ES));

            // Shown only when P4 is 0, the value labelled Male, and hidden otherwise. No rule
            // reads its entries.
            AddQuestion(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S19", new MultipleChoiceList(new MultipleChoiceListOptions() { LastItemRemovesAll = true, DefaultToLastOne = true })
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S19_1").AddText(Constants.LANG.EN, "Burning on urination").AddText(Constants.LANG.ES, "Ardor al orinar"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S19_2").AddText(Constants.LANG.EN, "Dripping after urination").AddText(Constants.LANG.ES, "Goteo después de la micción"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S19_3").AddText(Constants.LANG.EN, "Prostate problems").AddText(Constants.LANG.ES, "Problemas de la prostata"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S19_4").AddText(Constants.LANG.EN, "Difficulty starting urination").AddText(Constants.LANG.ES, "Dificultad para comenzar a orinar"), 1)
                .Add(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S19_5").AddText(Constants.LANG.EN, "None").AddText(Constants.LANG.ES, "Ninguno"), 1)
                ).AddTitle(Constants.LANG.EN, "Review of Systems: Men only").AddTitle(Constants.LANG.ES, "Revisión de sistemas: solo hombres")
                .AddText(Constants.LANG.EN, "Review of Systems: Men only").AddText(Constants.LANG.ES, "Revisión de sistemas: solo hombres")
                .AddHint(Constants.LANG.EN, AbstractPelvomexQuestionHandler.HINT_SELECT_ALL_EN)
                .AddHint(Constants.LANG.ES, AbstractPelvomexQuestionHandler.HINT_SELECT_ALL_ES));

            // Free-text follow-ups that share wording with the past medical history entries but
            // have their own ids.
            AddQuestion(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S20", QuestionType.TEXT)
            .AddTitle(Constants.LANG.EN, "Other psychiatric conditions").AddTitle(Constants.LANG.ES, "Otras afecciones psiquiátricas")
            .AddText(Constants.LANG.EN, "Other psychiatric conditions").AddText(Constants.LANG.ES, "Otras afecciones psiquiátricas"));

            // A TEXT question, so the date format in the hint is advisory only.
            AddQuestion(new PelvomexQuestion("ENV_REVIEW_OF_SYSTEM_S21", QuestionType.TEXT)
            .AddTitle(Constants.LANG.EN, "Last mammogram date").AddTitle(Constants.LANG.ES, "Fecha de la última mamografía")
            .AddText(Constants.LANG.EN, "Last mammogram date").AddText(Constants.LANG.ES, "Fecha de la última mamografía")
            .AddHint(Constants.LANG.EN, "Please use this format for dates mm/dd/yyyy\nIf you are unsure please just give an estimate")
            .AddHint(Constants.LANG.ES, " Por favor utilice este formato para las fechas mm / dd / yyyy\nSi no está seguro, simplemente proporcione un presupuesto"));
        }
    }
}
