/*
 * Defines an intake questionnaire and turns its answers into values for a report template. The
 * constructor builds answer lists and registers questions in display order, and appends a second
 * handler's questions partway through. IsValidInput takes one question id and one answer at a time
 * and returns an error text or an empty string, keeping nothing between calls. GetSubs starts from
 * the base substitutions and then adds selected-choice markers keyed by id and numeric answer,
 * HTML-encoded free text, hide classes for conditional sections, and blocks built by
 * GetMedicationsHtml, GetAggregatedMulti and GetPathsHtmlAsString. Renaming a question id
 * therefore also means changing the keys that GetSubs and IsValidInput read for it.
 */
using ZalriNor.Constants;
using ZalriNor.Data;
using ZalriNor.Extensions;
using ZalriNor.Models.Question;
using ZalriNor.Models.Realm;
using ZalriNor.Views.Core;
using System;
using System.Net;


namespace ZalriNor.QuestionHandlers.Garvivex
{
    /// <summary>
    /// This handler defines the intake questionnaire and its report substitutions. Question order
    /// follows the AddQuestion calls, and the vestibular questions are inserted between medical
    /// history and pain history.
    /// </summary>
    public class GarvivexIntakeQuestionHandler : AbstractPelvomexQuestionHandler
    {
        /// <summary>
        /// Every answer list below is a local variable. Only the question objects passed to
        /// AddQuestion, and the vestibular questions appended to Questions, remain after the
        /// constructor ends. The ids given to those questions are the keys under which answers are
        /// later read through assessment.Me, MeVa, MeVaDo and MeVaInt.
        /// </summary>
        public GarvivexIntakeQuestionHandler()
        {
            // These ids share the CHCINTAKEPMHM prefix. GetAggregatedMulti collects them by that
            // prefix, so renaming an id here drops it from the report list.
            MultipleChoiceList garvivexIntakePmhList = new MultipleChoiceList()
                .Add(new PelvomexQuestion("CHCINTAKEPMHM01").AddText(LANG.EN, "Alzheimer's"))
                .Add(new PelvomexQuestion("CHCINTAKEPMHM02").AddText(LANG.EN, "Cardiovascular Disease"))
                .Add(new PelvomexQuestion("CHCINTAKEPMHM03").AddText(LANG.EN, "Cauda Equina Syndrome"))
                .Add(new PelvomexQuestion("CHCINTAKEPMHM04").AddText(LANG.EN, "Cerebral Vascular Accident"))
                .Add(new PelvomexQuestion("CHCINTAKEPMHM05").AddText(LANG.EN, "Current Infection"))
                .Add(new PelvomexQuestion("CHCINTAKEPMHM06").AddText(LANG.EN, "Type 1 Diabetes/Type 2 Diabetes"))
                .Add(new PelvomexQuestion("CHCINTAKEPMHM07").AddText(LANG.EN, "Traumatic Brain Injury"))
                .Add(new PelvomexQuestion("CHCINTAKEPMHM08").AddText(LANG.EN, "Fibromyalgia"))
                .Add(new PelvomexQuestion("CHCINTAKEPMHM09").AddText(LANG.EN, "Fracture or Suspected Fracture"))
                .Add(new PelvomexQuestion("CHCINTAKEPMHM10").AddText(LANG.EN, "High Blood Pressure"))
                .Add(new PelvomexQuestion("CHCINTAKEPMHM11").AddText(LANG.EN, "History of Cancer"))
                .Add(new PelvomexQuestion("CHCINTAKEPMHM12").AddText(LANG.EN, "Huntington's"))
                .Add(new PelvomexQuestion("CHCINTAKEPMHM13").AddText(LANG.EN, "Immunosuppression"))
                .Add(new PelvomexQuestion("CHCINTAKEPMHM14").AddText(LANG.EN, "Lupus"))
                .Add(new PelvomexQuestion("CHCINTAKEPMHM15").AddText(LANG.EN, "Muscular Dystrophy"))
                .Add(new PelvomexQuestion("CHCINTAKEPMHM16").AddText(LANG.EN, "Obesity"))
                .Add(new PelvomexQuestion("CHCINTAKEPMHM17").AddText(LANG.EN, "Osteoarthritis"))
                .Add(new PelvomexQuestion("CHCINTAKEPMHM18").AddText(LANG.EN, "Parkinson's"))
                .Add(new PelvomexQuestion("CHCINTAKEPMHM19").AddText(LANG.EN, "Rheumatoid Arthritis"))
                .Add(new PelvomexQuestion("CHCINTAKEPMHM20").AddText(LANG.EN, "Major Dental Work"))
                .Add(new PelvomexQuestion("CHCINTAKEPMHM21").AddText(LANG.EN, "Bowel or Bladder Changes"))
                .Add(new PelvomexQuestion("CHCINTAKEPMHM22").AddText(LANG.EN, "Change in Vision"))
                .Add(new PelvomexQuestion("CHCINTAKEPMHM23").AddText(LANG.EN, "Ringing in Ears"))
                .Add(new PelvomexQuestion("CHCINTAKEPMHM24").AddText(LANG.EN, "Currently Pregnant"))
                .Add(new PelvomexQuestion("CHCINTAKEPMHM25").AddText(LANG.EN, "Dizziness"))
                .Add(new PelvomexQuestion("CHCINTAKEPMHM26").AddText(LANG.EN, "Incontinence or Difficulty Urinating"))
                .Add(new PelvomexQuestion("CHCINTAKEPMHM27").AddText(LANG.EN, "Abuse"))
                .Add(new PelvomexQuestion("CHCINTAKEPMHM28").AddText(LANG.EN, "Headaches"))
                .Add(new PelvomexQuestion("CHCINTAKEPMHM29").AddText(LANG.EN, "Abnormal or Painful Menstruation"))
                .Add(new PelvomexQuestion("CHCINTAKEPMHM30").AddText(LANG.EN, "Contagious Disease"))
                .Add(new PelvomexQuestion("CHCINTAKEPMHMOTHER").AddText(LANG.EN, QUESTION_NAME_OTHER_EN));

            // The worse and better lists number their ids from 00 and put their Other choice on
            // the last number, 09 here. The medical history and pain lists instead start at 01 and
            // use an OTHER suffix. The free text for this Other choice is asked separately, by the
            // question titled Condition Worse: Other.
            MultipleChoiceList garvivexIntakePtWorseList = new MultipleChoiceList()
                .Add(new PelvomexQuestion("CHCINTAKEPTWORSE00").AddText(LANG.EN, "Walking"))
                .Add(new PelvomexQuestion("CHCINTAKEPTWORSE01").AddText(LANG.EN, "Standing"))
                .Add(new PelvomexQuestion("CHCINTAKEPTWORSE02").AddText(LANG.EN, "Sitting"))
                .Add(new PelvomexQuestion("CHCINTAKEPTWORSE03").AddText(LANG.EN, "Bending"))
                .Add(new PelvomexQuestion("CHCINTAKEPTWORSE04").AddText(LANG.EN, "Squatting"))
                .Add(new PelvomexQuestion("CHCINTAKEPTWORSE05").AddText(LANG.EN, "Laying Down"))
                .Add(new PelvomexQuestion("CHCINTAKEPTWORSE06").AddText(LANG.EN, "Reaching Overhead"))
                .Add(new PelvomexQuestion("CHCINTAKEPTWORSE07").AddText(LANG.EN, "Lifting Objects"))
                .Add(new PelvomexQuestion("CHCINTAKEPTWORSE08").AddText(LANG.EN, "Turning Head"))
                .Add(new PelvomexQuestion("CHCINTAKEPTWORSE09").AddText(LANG.EN, QUESTION_NAME_OTHER_EN));

            // The better list shares some labels with the worse list but has its own ids, so
            // Laying Down is 05 in both, while Medication at 10 and Other at 11 exist only here.
            // GetSubs in this class aggregates neither of these two lists by prefix.
            MultipleChoiceList garvivexIntakePtBetterList = new MultipleChoiceList()
                .Add(new PelvomexQuestion("CHCINTAKEPTBETTER00").AddText(LANG.EN, "Walking"))
                .Add(new PelvomexQuestion("CHCINTAKEPTBETTER01").AddText(LANG.EN, "Standing"))
                .Add(new PelvomexQuestion("CHCINTAKEPTBETTER02").AddText(LANG.EN, "Sitting"))
                .Add(new PelvomexQuestion("CHCINTAKEPTBETTER03").AddText(LANG.EN, "Bending Forward"))
                .Add(new PelvomexQuestion("CHCINTAKEPTBETTER04").AddText(LANG.EN, "Bending Backward"))
                .Add(new PelvomexQuestion("CHCINTAKEPTBETTER05").AddText(LANG.EN, "Laying Down"))
                .Add(new PelvomexQuestion("CHCINTAKEPTBETTER06").AddText(LANG.EN, "Ice"))
                .Add(new PelvomexQuestion("CHCINTAKEPTBETTER07").AddText(LANG.EN, "Heat"))
                .Add(new PelvomexQuestion("CHCINTAKEPTBETTER08").AddText(LANG.EN, "Moving"))
                .Add(new PelvomexQuestion("CHCINTAKEPTBETTER09").AddText(LANG.EN, "Not Moving"))
                .Add(new PelvomexQuestion("CHCINTAKEPTBETTER10").AddText(LANG.EN, "Medication"))
                .Add(new PelvomexQuestion("CHCINTAKEPTBETTER11").AddText(LANG.EN, QUESTION_NAME_OTHER_EN));

            // The stored answer is the ValuePair number, and the report keys are built from that
            // number. Renumbering these values would break the matching with the template.
            AnswerValueList YesNoWorkAuto = new AnswerValueList(QuestionType.LIST_HORIZONTAL)
                .Add(new ValuePair(0).AddText(LANG.EN, "Work Related"))
                .Add(new ValuePair(1).AddText(LANG.EN, "Auto Related"))
                .Add(new ValuePair(2).AddText(LANG.EN, "N/A"));

            // The answer to CHCINTAKEPT06 is expected to be 0 or 1. GetSubs turns that answer into
            // text through GetAnswerTextForSubs rather than into a selected marker.
            AnswerValueList YesNoYear = new AnswerValueList(QuestionType.LIST_HORIZONTAL)
                .Add(new ValuePair(0).AddText(LANG.EN, "Under one year ago"))
                .Add(new ValuePair(1).AddText(LANG.EN, "Over one year ago"));

            // The gender values 0 to 3 become part of the selected-marker key in GetSubs. For
            // example, Female stored as 1 gives _CHCINTAKEDEM03_1_. The Other choice here is only
            // a value, because this handler adds no free text question for it.
            AnswerValueList garvivexIntakeGender = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(LANG.EN, "Male"))
                .Add(new ValuePair(1).AddText(LANG.EN, "Female"))
                .Add(new ValuePair(2).AddText(LANG.EN, "Prefer not to specify"))
                .Add(new ValuePair(3).AddText(LANG.EN, QUESTION_NAME_OTHER_EN));

            // These ids share the CHCINTAKEPAINM prefix, which the pain description aggregation in
            // GetSubs depends on.
            MultipleChoiceList garvivexIntakePainList = new MultipleChoiceList()
                .Add(new PelvomexQuestion("CHCINTAKEPAINM01").AddText(LANG.EN, "Burning"))
                .Add(new PelvomexQuestion("CHCINTAKEPAINM02").AddText(LANG.EN, "Cramping"))
                .Add(new PelvomexQuestion("CHCINTAKEPAINM03").AddText(LANG.EN, "Pulling"))
                .Add(new PelvomexQuestion("CHCINTAKEPAINM04").AddText(LANG.EN, "Throbbing"))
                .Add(new PelvomexQuestion("CHCINTAKEPAINM05").AddText(LANG.EN, "Cutting"))
                .Add(new PelvomexQuestion("CHCINTAKEPAINM06").AddText(LANG.EN, "Smarting"))
                .Add(new PelvomexQuestion("CHCINTAKEPAINM07").AddText(LANG.EN, "Aching"))
                .Add(new PelvomexQuestion("CHCINTAKEPAINM08").AddText(LANG.EN, "Shooting"))
                .Add(new PelvomexQuestion("CHCINTAKEPAINM09").AddText(LANG.EN, "Pressure"))
                .Add(new PelvomexQuestion("CHCINTAKEPAINM10").AddText(LANG.EN, "Stabbing"))
                .Add(new PelvomexQuestion("CHCINTAKEPAINM11").AddText(LANG.EN, "Numbing"))
                .Add(new PelvomexQuestion("CHCINTAKEPAINM12").AddText(LANG.EN, "Coldness"))
                .Add(new PelvomexQuestion("CHCINTAKEPAINM13").AddText(LANG.EN, "Tingling"))
                .Add(new PelvomexQuestion("CHCINTAKEPAINM14").AddText(LANG.EN, "Vague"))
                .Add(new PelvomexQuestion("CHCINTAKEPAINM15").AddText(LANG.EN, "Dull"))
                .Add(new PelvomexQuestion("CHCINTAKEPAINM16").AddText(LANG.EN, "Twisting"))
                .Add(new PelvomexQuestion("CHCINTAKEPAINM17").AddText(LANG.EN, "Stinging"))
                .Add(new PelvomexQuestion("CHCINTAKEPAINM18").AddText(LANG.EN, "Squeezing"))
                .Add(new PelvomexQuestion("CHCINTAKEPAINM19").AddText(LANG.EN, "Indescribable"))
                .Add(new PelvomexQuestion("CHCINTAKEPAINMOTHER").AddText(LANG.EN, QUESTION_NAME_OTHER_EN));

            //Related Injury Information
            AddQuestion(new PelvomexQuestion("CHCINTAKEINS01", YesNoIdk)
                .AddTitle(LANG.EN, "Related Injury Information")
                .AddText(LANG.EN, "Is the issue you are here to address related to an accident?"));

            // Nothing in this class ties this question to the accident answer before it. Its N/A
            // value of 2 is an ordinary choice and produces the key _CHCINTAKEINS02_2_ in GetSubs.
            AddQuestion(new PelvomexQuestion("CHCINTAKEINS02", YesNoWorkAuto)
                .AddTitle(LANG.EN, "Injury Information")
                .AddText(LANG.EN, "Is your injury:"));

            // The missed-days answer is checked with Validation.IsValidInt whatever was answered
            // to the two injury questions before it. IsValidInput never reads the assessment, so
            // this rule cannot depend on other answers.
            AddQuestion(new PelvomexQuestion("CHCINTAKEINS03", QuestionType.INT)
                .AddTitle(LANG.EN, "Missed Days")
                .AddText(LANG.EN, "How many days of work did you miss?"));

            // This date has no rule in IsValidInput, and nothing in this class parses it. The
            // mm/dd/yyyy in the text is only a prompt to the patient.
            AddQuestion(new PelvomexQuestion("CHCINTAKEINS04", QuestionType.DATE)
                .AddTitle(LANG.EN, "Injury Date ")
                .AddText(LANG.EN, "Injury date (mm/dd/yyyy)"));

            // The N/A button lets adjuster and attorney names be skipped. These fields have no
            // required check in IsValidInput.
            AddQuestion(new PelvomexQuestion("CHCINTAKEINS05", QuestionType.TEXT)
            {
                Options = new PelvomexQuestionOptions() { EnableNaButton = true }
            }.AddTitle(LANG.EN, "Adjuster Name")
                .AddText(LANG.EN, "Adjuster name"));

            AddQuestion(new PelvomexQuestion("CHCINTAKEINS06", QuestionType.TEXT)
            {
                Options = new PelvomexQuestionOptions() { EnableNaButton = true }
            }.AddTitle(LANG.EN, "Attorney Name")
                .AddText(LANG.EN, "Attorney name"));

            // Primary insurance name and ID are required in IsValidInput. The other insurance
            // fields are optional.
            AddQuestion(new PelvomexQuestion("CHCINTAKEINS08", QuestionType.TEXT)
                .AddTitle(LANG.EN, "Primary Insurance")
                .AddText(LANG.EN, "Primary insurance"));

            // The name and ID checks both use string.IsNullOrEmpty, so any non-empty text is
            // accepted, including text made only of spaces.
            AddQuestion(new PelvomexQuestion("CHCINTAKEINS09", QuestionType.TEXT)
                .AddTitle(LANG.EN, "Primary Insurance: ID #")
                .AddText(LANG.EN, "Primary insurance ID #"));

            AddQuestion(new PelvomexQuestion("CHCINTAKEINS10", QuestionType.TEXT)
                .AddTitle(LANG.EN, "Primary Insurance: Policy Holder Name")
                .AddText(LANG.EN, "Primary insurance policy holder name"));

            AddQuestion(new PelvomexQuestion("CHCINTAKEINS11", QuestionType.TEXT)
                .AddTitle(LANG.EN, "Primary Insurance: Relationship")
                .AddText(LANG.EN, "Primary insurance relationship"));

            AddQuestion(new PelvomexQuestion("CHCINTAKEINS12", QuestionType.DATE)
                .AddTitle(LANG.EN, "Primary Insurance: Insured DOB")
                .AddText(LANG.EN, "Primary insurance insured DOB (mm/dd/yyyy)"));

            // The leave-blank hint is only display text. Validation is unchanged by it, since this
            // id, like the other optional insurance fields, has no branch in IsValidInput.
            AddQuestion(new PelvomexQuestion("CHCINTAKEINS18", QuestionType.TEXT)
                .AddTitle(LANG.EN, "Secondary Insurance")
                .AddText(LANG.EN, "Secondary insurance")
                .AddHint(LANG.EN, HINT_LEAVE_BLANK_EN));

            //About Your Pain 
            AddQuestion(new PelvomexQuestion("CHCINTAKEPT01", QuestionType.TEXT)
                .AddTitle(LANG.EN, "Reason You Are Here")
                .AddText(LANG.EN, "Why are you here?"));

            // ZeroTen is not declared in this class. It is shared by this slider, the average pain
            // rating and the four stress and coping sliders. Every AddSliderHint call in this
            // constructor leaves its second argument empty.
            AddQuestion(new PelvomexQuestion("CHCINTAKEPT05", ZeroTen)
                .AddTitle(LANG.EN, "Pain Intensity")
                .AddText(LANG.EN, "Rate your pain intensity at the worst")
                .AddSliderHint(LANG.EN, "No Pain", "", "I need to go to the emergency room"));

            // GetSubs reads this answer again with MeVaInt and a default of -1. Only a stored 1
            // brings the within-last-year answer into the report.
            AddQuestion(new PelvomexQuestion("CHCINTAKEPT02", YesNo)
                .AddTitle(LANG.EN, "Prior Physical Therapy")
                .AddText(LANG.EN, "Have you received prior physical therapy for this condition?"));

            // The answer to this question is placed into the report under _CHCINTAKEPT02_, and
            // only when the prior therapy answer is 1.
            AddQuestion(new PelvomexQuestion("CHCINTAKEPT06", YesNoYear)
                .AddTitle(LANG.EN, "Prior Physical Therapy")
                .AddText(LANG.EN, "Was this physical therapy within the last year?"));

            // No code links the Other choice in this list to the free text question that follows
            // it, so the two can be answered independently.
            AddQuestion(new PelvomexQuestion("CHCINTAKEPT03", garvivexIntakePtWorseList)
                .AddTitle(LANG.EN, "Condition Worse")
                .AddText(LANG.EN, "What makes this condition worse?"));

            // The placeholder only shows inside an empty field. An empty answer is still accepted,
            // because IsValidInput has no rule for CHCINTAKEPT07.
            AddQuestion(new PelvomexQuestion("CHCINTAKEPT07", QuestionType.TEXT)
                .AddTitle(LANG.EN, "Condition Worse: Other")
                .AddText(LANG.EN, "Condition worse: other")
                .AddPlaceholder(LANG.EN, "Explain other..."));

            // This repeats the worse pattern: a choice list followed by a separate Other text
            // field, with no check in IsValidInput for either.
            AddQuestion(new PelvomexQuestion("CHCINTAKEPT04", garvivexIntakePtBetterList)
                .AddTitle(LANG.EN, "Condition Better")
                .AddText(LANG.EN, "What makes this condition better?"));

            AddQuestion(new PelvomexQuestion("CHCINTAKEPT08", QuestionType.TEXT)
                .AddTitle(LANG.EN, "Condition Better: Other")
                .AddText(LANG.EN, "Condition better: other")
                .AddPlaceholder(LANG.EN, "Explain other..."));

            //Patient Demographics
            AddQuestion(new PelvomexQuestion("CHCINTAKEDEM01", QuestionType.TEXT)
                .AddTitle(LANG.EN, "First Name")
                .AddText(LANG.EN, "First name"));

            // IsValidInput requires first and last name, each through a string.IsNullOrEmpty
            // check. The consent and disclosure patient names in GetSubs are separate answers and
            // do not fall back to these two.
            AddQuestion(new PelvomexQuestion("CHCINTAKEDEM02", QuestionType.TEXT)
                .AddTitle(LANG.EN, "Last Name")
                .AddText(LANG.EN, "Last name"));

            AddQuestion(new PelvomexQuestion("CHCINTAKEDEM03", garvivexIntakeGender)
                .AddTitle(LANG.EN, "Gender")
                .AddText(LANG.EN, "Gender"));

            // This is the only date answer that IsValidInput parses. DateTime.TryParse follows the
            // current culture, so a text such as 03/04/2000 is read month-first or day-first
            // depending on the server's settings. Any text it cannot parse, including an empty or
            // null answer, gets the date of birth message.
            AddQuestion(new PelvomexQuestion("CHCINTAKEDEM04", QuestionType.DATE)
                .AddTitle(LANG.EN, "Date of Birth")
                .AddText(LANG.EN, "Date of birth"));

            // IsValidInput and GetSubs both pass this one stored text to
            // PelvomexAddressQuestionObject.FromJson. The report receives five separate address
            // parts under their own keys, never the raw text.
            AddQuestion(new PelvomexQuestion("CHCINTAKEDEM07", QuestionType.ADDRESS)
                .AddTitle(LANG.EN, "Contact Address")
                .AddText(LANG.EN, "Contact address"));

            // This answer is validated with Validation.IsValidPhone, the same check used for the
            // emergency contact phone.
            AddQuestion(new PelvomexQuestion("CHCINTAKEDEM08", QuestionType.PHONE)
                .AddTitle(LANG.EN, "Phone Number")
                .AddText(LANG.EN, "Phone number"));

            // The email question has the N/A button and no branch in IsValidInput. As a result,
            // this class makes no email format check, even though the question type is EMAIL.
            AddQuestion(new PelvomexQuestion("CHCINTAKEDEM09", QuestionType.EMAIL)
            {
                Options = new PelvomexQuestionOptions() { EnableNaButton = true }
            }.AddTitle(LANG.EN, "Email Address")
                .AddText(LANG.EN, "Email address")
                .AddHint(LANG.EN, "We will use your email to send you home exercise programs."));

            // All three emergency contact answers are required. The name and relationship only
            // need to be non-empty, while the phone must pass Validation.IsValidPhone.
            AddQuestion(new PelvomexQuestion("CHCINTAKEDEM10", QuestionType.TEXT)
                .AddTitle(LANG.EN, "Emergency Contact Name")
                .AddText(LANG.EN, "Emergency contact name"));

            AddQuestion(new PelvomexQuestion("CHCINTAKEDEM11", QuestionType.PHONE)
                .AddTitle(LANG.EN, "Emergency Contact Phone")
                .AddText(LANG.EN, "Emergency contact phone"));

            AddQuestion(new PelvomexQuestion("CHCINTAKEDEM12", QuestionType.TEXT)
                .AddTitle(LANG.EN, "Emergency Contact Relationship")
                .AddText(LANG.EN, "Emergency contact relationship"));

            // The two referring physician fields have no rule in IsValidInput and can be left
            // empty.
            AddQuestion(new PelvomexQuestion("CHCINTAKEDEM13", QuestionType.TEXT)
                .AddTitle(LANG.EN, "Referring Physician Name")
                .AddText(LANG.EN, "Referring physician name"));

            AddQuestion(new PelvomexQuestion("CHCINTAKEDEM14", QuestionType.TEXT)
                .AddTitle(LANG.EN, "Referring Physician Office Name")
                .AddText(LANG.EN, "Referring physician office name"));

            //Medical History 
            AddQuestion(new PelvomexQuestion("CHCINTAKEPMHLIST", garvivexIntakePmhList)
                .AddTitle(LANG.EN, "Past Medical History")
                .AddText(LANG.EN, "Past medical history")
                .AddHint(LANG.EN, "Please select all that apply."));

            // GetSubs has no key for CHCINTAKEPMHOTHER. The aggregated _CHCINTAKEPMHLIST_ collects
            // ids starting with CHCINTAKEPMHM. That prefix includes the list's own
            // CHCINTAKEPMHMOTHER choice, but not CHCINTAKEPMHOTHER, whose next letter is O, and
            // not CHCINTAKEPMHLIST.
            AddQuestion(new PelvomexQuestion("CHCINTAKEPMHOTHER", QuestionType.TEXT)
                .AddTitle(LANG.EN, "Other Medical History")
                .AddText(LANG.EN, "Please enter description of your “Other” pain"));

            // GarvivexVestibularQuestion
            Questions.AddRange(new GarvivexVestibularQuestionHandler().Questions);

            //Pain History
            AddQuestion(new PelvomexQuestion("CHCINTAKEPAINLIST", garvivexIntakePainList)
                .AddTitle(LANG.EN, "Pain Description")
                .AddText(LANG.EN, "Pain is difficult to describe. Check the words that best describe your symptoms:")
                .AddHint(LANG.EN, HINT_SELECT_ALL_EN));

            // CHCINTAKEPAINOTHER does not start with CHCINTAKEPAINM, so this text stays out of the
            // aggregated pain description, while the CHCINTAKEPAINMOTHER choice is included. The
            // rating ids CHCINTAKEPAIN03 to CHCINTAKEPAIN22 are also excluded, because a digit
            // follows PAIN in each of them.
            AddQuestion(new PelvomexQuestion("CHCINTAKEPAINOTHER", QuestionType.TEXT)
                .AddTitle(LANG.EN, "Pain Description (Other)")
                .AddText(LANG.EN, "Please enter description of your “Other” pain"));

            //Pain Ratings
            AddQuestion(new PelvomexQuestion("CHCINTAKEPAIN03", ZeroTen)
                .AddTitle(LANG.EN, "Average Level of Pain")
                .AddText(LANG.EN, "Average level of pain in the last month?")
                .AddSliderHint(LANG.EN, "No Pain", "", "Most Severe Pain"));

            //Pain Visual Analogue Scale
            var ZeroHundredPercent = ZeroHundred
                .GetAClone()
                .AddSuffix(LANG.EN, "%");

            // ZeroHundredPercent is one object shared by these four questions. The percent suffix
            // is applied to the object that GetAClone returns, not to ZeroHundred directly.
            AddQuestion(new PelvomexQuestion("CHCINTAKEPAIN04", ZeroHundredPercent)
                .AddTitle(LANG.EN, "Quality of life")
                .AddText(LANG.EN, "How has your pain affected your quality of life?")
                .AddSliderHint(LANG.EN, "Not at All", "", "A Large Amount"));

            AddQuestion(new PelvomexQuestion("CHCINTAKEPAIN05", ZeroHundredPercent)
                .AddTitle(LANG.EN, "Feeling Depressed")
                .AddText(LANG.EN, "How depressed do you currently feel?")
                .AddSliderHint(LANG.EN, "Not at All", "", "A Large Amount"));

            AddQuestion(new PelvomexQuestion("CHCINTAKEPAIN06", ZeroHundredPercent)
                .AddTitle(LANG.EN, "Feeling Frustrated")
                .AddText(LANG.EN, "How frustrated do you currently feel?")
                .AddSliderHint(LANG.EN, "Not at All", "", "A Large Amount"));

            AddQuestion(new PelvomexQuestion("CHCINTAKEPAIN07", ZeroHundredPercent)
                .AddTitle(LANG.EN, "Feeling Angry")
                .AddText(LANG.EN, "How angry do you currently feel?")
                .AddSliderHint(LANG.EN, "Not at All", "", "A Large Amount"));

            //Stress
            AddQuestion(new PelvomexQuestion("CHCINTAKEPAIN08", ZeroTen)
            {
                Options = new PelvomexQuestionOptions()
                {
                    HideSliderValue = true
                }
            }.AddTitle(LANG.EN, "Average Level of Stress at Home")
                .AddText(LANG.EN, "What is your average level of stress at home?")
                .AddSliderHint(LANG.EN, "Not Stressed", "", "Very Stressed"));

            // Each of the four stress and coping sliders gets its own options object with
            // HideSliderValue set. The earlier ZeroTen pain sliders leave that option unset.
            AddQuestion(new PelvomexQuestion("CHCINTAKEPAIN09", ZeroTen)
            {
                Options = new PelvomexQuestionOptions()
                {
                    HideSliderValue = true
                }
            }.AddTitle(LANG.EN, "Average Level of Stress at Work")
                .AddText(LANG.EN, "What is your average level of stress at work?")
                .AddSliderHint(LANG.EN, "Not Stressed", "", "Very Stressed"));

            // The coping sliders reverse the meaning of the stress sliders' ends. For coping, the
            // high end is labelled Very well, so a higher stored number is the better outcome
            // here, while for stress it means Very Stressed.
            AddQuestion(new PelvomexQuestion("CHCINTAKEPAIN10", ZeroTen)
            {
                Options = new PelvomexQuestionOptions()
                {
                    HideSliderValue = true
                }
            }.AddTitle(LANG.EN, "Coping Skills at Home")
                .AddText(LANG.EN, "How well are you able to cope with that stress at home?")
                .AddSliderHint(LANG.EN, "Not at All", "", "Very well"));

            AddQuestion(new PelvomexQuestion("CHCINTAKEPAIN11", ZeroTen)
            {
                Options = new PelvomexQuestionOptions()
                {
                    HideSliderValue = true
                }
            }.AddTitle(LANG.EN, "Coping Skills at Work")
                .AddText(LANG.EN, "How well are you able to cope with that stress at work?")
                .AddSliderHint(LANG.EN, "Not at all", "", "Very well"));

            #region Pain Queston Responses
            //Start of pain question responses
            AnswerValueList garvivexIntakeHowDidPainOccur = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(LANG.EN, "Sudden onset with accident or definable event"))
                .Add(new ValuePair(1).AddText(LANG.EN, "Slow progressive onset"))
                .Add(new ValuePair(2).AddText(LANG.EN, "Slow progressive onset with acute exacerbation without an accident or definable event"))
                .Add(new ValuePair(3).AddText(LANG.EN, "A sudden onset without an accident or definable event"));

            // Each answer list in this region is local and used by exactly one question below.
            // What gets stored is the ValuePair number, 0 to 3 here, not the text.
            AnswerValueList garvivexIntakeSurgeryAmount = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(LANG.EN, "None or one"))
                .Add(new ValuePair(1).AddText(LANG.EN, "Two surgical procedures"))
                .Add(new ValuePair(2).AddText(LANG.EN, "Three or four surgical procedures"))
                .Add(new ValuePair(3).AddText(LANG.EN, "Greater than four surgical procedures"));

            AnswerValueList garvivexIntakeMovementImpact = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(LANG.EN, "The pain is always worsened by use or movement"))
                .Add(new ValuePair(1).AddText(LANG.EN, "The pain is usually worsened by use and movement"))
                .Add(new ValuePair(2).AddText(LANG.EN, "The pain is not altered by use and movement"));

            AnswerValueList garvivexIntakeWeatherImpact = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(LANG.EN, "The pain is usually worse with damp or cold weather"))
                .Add(new ValuePair(1).AddText(LANG.EN, "The pain is occasionally worse with damp or cold weather"))
                .Add(new ValuePair(2).AddText(LANG.EN, "Damp or cold weather has no effect on the pain"));

            // This list has five values, 0 to 4. Value 3 means no trouble and value 4 means
            // trouble not related to pain, so the numbers do not form a severity scale in order.
            AnswerValueList garvivexIntakeSleep = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(LANG.EN, "Trouble falling asleep every night due to pain"))
                .Add(new ValuePair(1).AddText(LANG.EN, "Trouble falling asleep due to pain most nights of the week"))
                .Add(new ValuePair(2).AddText(LANG.EN, "Occasionally having difficulty falling asleep due to pain"))
                .Add(new ValuePair(3).AddText(LANG.EN, "No trouble falling asleep due to pain"))
                .Add(new ValuePair(4).AddText(LANG.EN, "Trouble falling asleep which is not related to pain"));

            // In this list it is value 3 that covers sleep trouble unrelated to pain, where the
            // list above uses value 4. The two sleep lists therefore do not share numbering.
            AnswerValueList garvivexIntakeAwaken = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(LANG.EN, "Awakened by pain every night"))
                .Add(new ValuePair(1).AddText(LANG.EN, "Awakened from sleep by pain more than 3 times per week"))
                .Add(new ValuePair(2).AddText(LANG.EN, "Not usually awakened from sleep by pain"))
                .Add(new ValuePair(3).AddText(LANG.EN, "Restless sleep or early morning awakening with or without being able to return to sleep, both unrelated to pain"));

            // GetSubs in this class sets no selected marker for the choice questions in this
            // region. Among the pain questions, it marks only PAIN16, PAIN19, PAIN20 and PAIN21.
            AddQuestion(new PelvomexQuestion("CHCINTAKEPAIN12", garvivexIntakeHowDidPainOccur)
                .AddTitle(LANG.EN, "How Did Pain Occur")
                .AddText(LANG.EN, "How did the pain that you are now experiencing occur?"));

            AddQuestion(new PelvomexQuestion("CHCINTAKEPAIN13", garvivexIntakeSurgeryAmount)
                .AddTitle(LANG.EN, "Surgical Procedures")
                .AddText(LANG.EN, "How many surgical procedures have you had in order to try to eliminate the cause of your pain?"));

            AddQuestion(new PelvomexQuestion("CHCINTAKEPAIN14", garvivexIntakeMovementImpact)
                .AddTitle(LANG.EN, "Impact of Movement on Pain")
                .AddText(LANG.EN, "Does movement have any effect on your pain?"));

            AddQuestion(new PelvomexQuestion("CHCINTAKEPAIN15", garvivexIntakeWeatherImpact)
                .AddTitle(LANG.EN, "Impact of Weather on Pain")
                .AddText(LANG.EN, "Does weather have any effect on your pain?"));

            // The two sleep detail questions follow this one, and nothing in this class skips them
            // whatever is answered here. GetSubs marks this answer as _CHCINTAKEPAIN16_ followed
            // by its value.
            AddQuestion(new PelvomexQuestion("CHCINTAKEPAIN16", YesNo)
                .AddTitle(LANG.EN, "Trouble Sleeping")
                .AddText(LANG.EN, "Do you ever have trouble falling asleep or awaken from sleep?"));

            AddQuestion(new PelvomexQuestion("CHCINTAKEPAIN17", garvivexIntakeSleep)
                .AddTitle(LANG.EN, "Trouble Falling Asleep")
                .AddText(LANG.EN, "How often do you have trouble falling asleep?"));

            AddQuestion(new PelvomexQuestion("CHCINTAKEPAIN18", garvivexIntakeAwaken)
                .AddTitle(LANG.EN, "Trouble Awakening from Sleep")
                .AddText(LANG.EN, "How often do you awaken from sleep?"));

            AddQuestion(new PelvomexQuestion("CHCINTAKEPAIN19", YesNo)
                .AddTitle(LANG.EN, "Personal Relationships")
                .AddText(LANG.EN, "Has your pain affected your intimate personal relationships?"));

            AddQuestion(new PelvomexQuestion("CHCINTAKEPAIN20", YesNo)
                .AddTitle(LANG.EN, "Any Legal Action")
                .AddText(LANG.EN, "Are you involved in any legal action regarding your physical complaint?"));

            // This is one of the three final YesNo questions whose answers GetSubs turns into
            // selected markers. No code compares these legal and compensation answers with the
            // injury questions at the start.
            AddQuestion(new PelvomexQuestion("CHCINTAKEPAIN21", YesNo)
                .AddTitle(LANG.EN, "Workers' Compensation")
                .AddText(LANG.EN, "Is this a Workers' Compensation case?"));

            // This answer list is built inline because no other question uses it. Its values 0 to
            // 2 are what get stored.
            AddQuestion(new PelvomexQuestion("CHCINTAKEPAIN22", new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(LANG.EN, "No"))
                .Add(new ValuePair(1).AddText(LANG.EN, "Presently receiving psychiatric treatment"))
                .Add(new ValuePair(2).AddText(LANG.EN, "Previous psychiatric treatment")))
                .AddTitle(LANG.EN, "Psychiatric/Psychological Treatment")
                .AddText(LANG.EN, "Are you presently receiving or have you ever received psychiatric/psychological treatment?"));
            #endregion
        }

        /// <summary>
        /// This returns an error message for a required answer that is missing or invalid, and ""
        /// when the answer is accepted. Ids with no rule here always pass.
        /// </summary>
        public override string IsValidInput(Assessment assessment, string id, string answer)
        {
            // Each branch pairs an id test with an answer test. An answer that matches an id but
            // passes its test falls through the remaining else-if tests, none of which match, and
            // reaches the final empty-string return. No rule reads the assessment argument, so
            // each answer is judged on its own.
            if (id.Equals("CHCINTAKEINS08") && string.IsNullOrEmpty(answer))
            {
                return "Please enter your primary insurance";
            }
            else if (id.Equals("CHCINTAKEINS09") && string.IsNullOrEmpty(answer))
            {
                return "Please enter your primary insurance ID";
            }
            else if (id.Equals("CHCINTAKEDEM01") && string.IsNullOrEmpty(answer))
            {
                return "Please enter your first name";
            }
            else if (id.Equals("CHCINTAKEDEM02") && string.IsNullOrEmpty(answer))
            {
                return "Please enter your last name";
            }
            else if (id.Equals("CHCINTAKEDEM04") && !DateTime.TryParse(answer, out _))
            {
                return "Please enter your date of birth";
            }
            else if (id.Equals("CHCINTAKEDEM07"))
            {
                // The address answer is expected to be JSON. As in GetSubs, a parse that throws or
                // returns null is treated as a missing address.
                PelvomexAddressQuestionObject addressQuestionObject = null;
                try
                {
                    addressQuestionObject = PelvomexAddressQuestionObject.FromJson(answer);
                }
                catch { }
                // The checks run in order, so only the first problem found is reported: line 1,
                // then city, then zip. Address line 2 and state are not required.
                if (addressQuestionObject == null || string.IsNullOrEmpty(addressQuestionObject.addressLine1))
                {
                    return "Please enter your address";
                }
                else if (string.IsNullOrEmpty(addressQuestionObject.addressCity))
                {
                    return "Please enter city";
                }
                else if (!Validation.IsValidZip(addressQuestionObject.addressZip))
                {
                    return "Please enter a valid zip";
                }
            }
            else if (id.Equals("CHCINTAKEDEM08") && !Validation.IsValidPhone(answer))
            {
                return "Please enter your phone number";
            }
            else if (id.Equals("CHCINTAKEDEM10") && string.IsNullOrEmpty(answer))
            {
                return "Please enter your emergency contact name";
            }
            else if (id.Equals("CHCINTAKEDEM11") && !Validation.IsValidPhone(answer))
            {
                return "Please enter your emergency contact phone number";
            }
            else if (id.Equals("CHCINTAKEDEM12") && string.IsNullOrEmpty(answer))
            {
                return "Please enter your emergency contact relationship";
            }
            else if (id.Equals("CHCINTAKEINS03") && !Validation.IsValidInt(answer))
            {
                // The missed-days answer must pass this check even when the accident question was
                // answered otherwise, because no condition on other answers exists here.
                return "Please enter how many days of work you missed";
            }
            // This line is reached for every id without a rule, including every vestibular
            // question id appended in the constructor. It is also reached for each matched id
            // whose answer passes.
            return "";
        }

        /// <summary>
        /// This builds the medications section as HTML for the report. It reads indexed answers
        /// named CHCINTAKEMEDS_{i}_FIELD.
        /// </summary>
        public string GetMedicationsHtml(Assessment assessment)
        {
            // The result is built by repeated string concatenation. Each entry adds six labelled
            // lines, Name through Comments, in a fixed order.
            String rValue = "";
            // The entry keys are formatted with the index between two underscores. For index 0
            // they are CHCINTAKEMEDS_0_NAME, CHCINTAKEMEDS_0_FREQUENCY and so on.
            int i = 0;
            // Medication entries are read as a run of consecutive indexes from 0, so the loop
            // stops at the first index with no NAME answer. Example: if entries 0, 1 and 3 exist
            // but 2 does not, only 0 and 1 are rendered.
            while (assessment.Me(string.Format("{0}_{1}_NAME", "CHCINTAKEMEDS", i)) != null)
            {
                // A missing field inside an existing entry shows as "ERROR", never as blank. Every
                // value is HTML-encoded because the result is inserted into the report template as
                // raw markup.
                rValue = rValue + "Name: " + WebUtility.HtmlEncode(assessment.MeVa(string.Format("{0}_{1}_NAME", "CHCINTAKEMEDS", i), "ERROR")) + " <br>";
                rValue = rValue + "Frequency: " + WebUtility.HtmlEncode(assessment.MeVa(string.Format("{0}_{1}_FREQUENCY", "CHCINTAKEMEDS", i), "ERROR")) + " <br>";
                rValue = rValue + "Dosage: " + WebUtility.HtmlEncode(assessment.MeVa(string.Format("{0}_{1}_DOSAGE", "CHCINTAKEMEDS", i), "ERROR")) + " <br>";
                rValue = rValue + "Condition: " + WebUtility.HtmlEncode(assessment.MeVa(string.Format("{0}_{1}_CONDITION", "CHCINTAKEMEDS", i), "ERROR")) + " <br>";
                rValue = rValue + "Provider: " + WebUtility.HtmlEncode(assessment.MeVa(string.Format("{0}_{1}_PROVIDER", "CHCINTAKEMEDS", i), "ERROR")) + " <br>";
                // Each entry ends with a double break so entries stay visually separated. The last
                // entry also keeps its trailing breaks.
                rValue = rValue + "Comments: " + WebUtility.HtmlEncode(assessment.MeVa(string.Format("{0}_{1}_COMMENTS", "CHCINTAKEMEDS", i), "ERROR")) + " <br><br>";
                // The index is advanced only after all six fields, so every field of one entry is
                // read from the same index. The while condition then probes the NAME key of the
                // next index.
                ++i;
            }
            // An empty string here means no entry at index 0 was found. The report then shows
            // "None" instead of an empty section.
            if (rValue.Equals(""))
            {
                // The fixed text None is not passed through HtmlEncode, unlike the entry values.
                rValue = "None";
            }
            return rValue;
        }

        /// <summary>
        /// This extends the base substitutions with selected-choice markers, the address, consent
        /// fields, aggregated lists, medications and drawings. Upsert overwrites any value the base
        /// method set under the same key.
        /// </summary>
        public override Newtonsoft.Json.Linq.JObject GetSubs(Assessment assessment)
        {
            // Everything below writes into the object that the base method returns. A key set here
            // replaces the base value, and keys not touched here keep whatever the base set.
            Newtonsoft.Json.Linq.JObject subs = base.GetSubs(assessment);

            #region Inject selected subs

            // Each selected-item key is built from the question id and the numeric answer, for
            // example "_CHCINTAKEINS01_1_" for answer 1. When there is no answer, the -1 default
            // produces a key like "_CHCINTAKEINS01_-1_", which matches no template choice, so
            // nothing is marked.
            subs.Upsert(string.Format("_{0}_{1}_",
                "CHCINTAKEINS01",
                assessment.MeVaDo("CHCINTAKEINS01", -1d)),
                SELECTED_ITEM);

            // The second injury question uses values 0 to 2. Its marker key is therefore
            // _CHCINTAKEINS02_0_, _CHCINTAKEINS02_1_ or _CHCINTAKEINS02_2_, or _CHCINTAKEINS02_-1_
            // when unanswered.
            subs.Upsert(string.Format("_{0}_{1}_",
                "CHCINTAKEINS02",
                assessment.MeVaDo("CHCINTAKEINS02", -1d)),
                SELECTED_ITEM);

            // The ids CHCINTAKEINS07 and CHCINTAKEINS19 are read here but are not added as
            // questions in this handler, so their answers must come from elsewhere in the
            // assessment.
            subs.Upsert(string.Format("_{0}_{1}_",
                "CHCINTAKEINS07",
                assessment.MeVaDo("CHCINTAKEINS07", -1d)),
                SELECTED_ITEM);

            subs.Upsert(string.Format("_{0}_{1}_",
                "CHCINTAKEINS19",
                assessment.MeVaDo("CHCINTAKEINS19", -1d)),
                SELECTED_ITEM);

            // Gender is the only demographic choice marked here. A stored 3 for Other gives
            // _CHCINTAKEDEM03_3_.
            subs.Upsert(string.Format("_{0}_{1}_",
                "CHCINTAKEDEM03",
                assessment.MeVaDo("CHCINTAKEDEM03", -1d)),
                SELECTED_ITEM);

            // The four pain YesNo questions are marked the same way. The other YesNo questions
            // built in the constructor, such as CHCINTAKEPT02 and CHCINTAKEPAIN22, get no marker
            // in this method.
            subs.Upsert(string.Format("_{0}_{1}_",
                "CHCINTAKEPAIN16",
                assessment.MeVaDo("CHCINTAKEPAIN16", -1d)),
                SELECTED_ITEM);

            subs.Upsert(string.Format("_{0}_{1}_",
                "CHCINTAKEPAIN19",
                assessment.MeVaDo("CHCINTAKEPAIN19", -1d)),
                SELECTED_ITEM);

            subs.Upsert(string.Format("_{0}_{1}_",
                "CHCINTAKEPAIN20",
                assessment.MeVaDo("CHCINTAKEPAIN20", -1d)),
                SELECTED_ITEM);

            subs.Upsert(string.Format("_{0}_{1}_",
                "CHCINTAKEPAIN21",
                assessment.MeVaDo("CHCINTAKEPAIN21", -1d)),
                SELECTED_ITEM);

            #endregion

            // Parsing the address can throw on malformed or empty JSON. The empty catch lets the
            // rest of the substitutions go ahead without any address fields in that case.
            try
            {
                // All five address writes sit inside the same try. An exception from the parse
                // therefore skips all of them at once, so this method sets either every address
                // key or none.
                PelvomexAddressQuestionObject addressQuestionObject = PelvomexAddressQuestionObject.FromJson(assessment.MeVa("CHCINTAKEDEM07", ""));
                // A null parse result fills every address field with "" so that no template
                // placeholder is left unreplaced.
                subs.Upsert("_CHCINTAKEDEM07LINE1_", addressQuestionObject == null ? "" : WebUtility.HtmlEncode(addressQuestionObject.addressLine1));
                subs.Upsert("_CHCINTAKEDEM07LINE2_", addressQuestionObject == null ? "" : WebUtility.HtmlEncode(addressQuestionObject.addressLine2));
                subs.Upsert("_CHCINTAKEDEM07CITY_", addressQuestionObject == null ? "" : WebUtility.HtmlEncode(addressQuestionObject.addressCity));
                subs.Upsert("_CHCINTAKEDEM07STATE_", addressQuestionObject == null ? "" : WebUtility.HtmlEncode(addressQuestionObject.addressState));
                // The parts are encoded here but not checked again. Validation.IsValidZip is used
                // in this class only inside IsValidInput.
                subs.Upsert("_CHCINTAKEDEM07ZIP_", addressQuestionObject == null ? "" : WebUtility.HtmlEncode(addressQuestionObject.addressZip));
            }
            catch { }

            // The release-information answer is read twice in this method. It is read once for
            // this marker, and again inside the billing loop below, where it gates both billing
            // items.
            subs.Upsert(string.Format("_{0}_{1}_",
                "CHCINTAKECONSENTRELEASEINFORMATION",
                assessment.MeVaDo("CHCINTAKECONSENTRELEASEINFORMATION", -1d)),
                SELECTED_ITEM);

            // Only network consent indexes 0 through 6 are scanned. A network choice stored under
            // index 7 or higher never reaches the report.
            for (int i = 0; i < 7; ++i)
            {
                // An item is marked only when its stored value is exactly 1. A missing answer
                // defaults to -1, and any other value, 0 included, leaves the item unmarked.
                if (assessment.MeVaDo(string.Format("{0}{1}",
                    "CHCINTAKECONSENTNETWORK",
                    i),
                    -1d).Equals(1d))
                {
                    // For example, a stored CHCINTAKECONSENTNETWORK3 of 1 produces the key
                    // _CHCINTAKECONSENTNETWORK_3_. The answer id has no underscore before the
                    // index, but the report key does.
                    subs.Upsert(string.Format("_{0}_{1}_",
                        "CHCINTAKECONSENTNETWORK",
                        i),
                        SELECTED_ITEM);
                }
            }

            // "N/A" stands in for a missing name or relationship so the signed section never
            // prints blank.
            subs.Upsert("_CHCINTAKECONSENTPATIENTNAME_", WebUtility.HtmlEncode(assessment.MeVa("CHCINTAKECONSENTPATIENTNAME", "N/A")));
            // The two free-text entries below default to an empty string, which the P-marker
            // checks further down rely on. A default of N/A there would mark those checkboxes even
            // when nothing was entered.
            subs.Upsert("_CHCINTAKECONSENTNAME_", WebUtility.HtmlEncode(assessment.MeVa("CHCINTAKECONSENTNAME", "N/A")));
            subs.Upsert("_CHCINTAKECONSENTRELATIONSHIP_", WebUtility.HtmlEncode(assessment.MeVa("CHCINTAKECONSENTRELATIONSHIP", "N/A")));
            subs.Upsert("_CHCINTAKECONSENTOTHERENTRY_", WebUtility.HtmlEncode(assessment.MeVa("CHCINTAKECONSENTOTHERENTRY", "")));
            subs.Upsert("_CHCINTAKECONSENTNETWORKNAME_", WebUtility.HtmlEncode(assessment.MeVa("CHCINTAKECONSENTNETWORKNAME", "")));

            // The "P" marker placeholder is set only when free text was entered. An empty entry
            // leaves its checkbox unmarked, and the text placeholder above still receives "".
            if (!assessment.MeVa("CHCINTAKECONSENTOTHERENTRY", "").Equals(""))
            {
                subs.Upsert("_CHCINTAKECONSENTOTHERENTRYP_", SELECTED_ITEM);
            }

            if (!assessment.MeVa("CHCINTAKECONSENTNETWORKNAME", "").Equals(""))
            {
                subs.Upsert("_CHCINTAKECONSENTNETWORKNAMEP_", SELECTED_ITEM);
            }

            // Only medical billing indexes 0 and 1 are checked.
            for (int i = 0; i < 2; ++i)
            {
                // A billing consent item is marked only when the release-information consent is
                // also answered 1. Without that consent, both billing items stay unmarked whatever
                // they hold.
                if (assessment.MeVaDo(string.Format("{0}{1}",
                        "CHCINTAKECONSENTMEDICALBILLING",
                        i),
                        -1d).Equals(1d) && assessment.MeVaDo("CHCINTAKECONSENTRELEASEINFORMATION", -1d).Equals(1d))
                {
                    // For example, CHCINTAKECONSENTMEDICALBILLING1 stored as 1, together with a
                    // release-information answer of 1, gives _CHCINTAKECONSENTMEDICALBILLING_1_.
                    // The same billing answer with release-information at 0 or unanswered writes
                    // no key at all.
                    subs.Upsert(string.Format("_{0}_{1}_",
                        "CHCINTAKECONSENTMEDICALBILLING",
                        i),
                        SELECTED_ITEM);
                }
            }

            // Only an explicit answer of 0 hides this section. A missing answer (-1) or any other
            // value leaves it visible.
            if (assessment.MeVaInt("CHCINSURANCEDISCLOSUREBILLINGSTATEMENT", -1) == 0)
            {
                // The hide class is written only in the 0 case. For any other answer, this method
                // sets nothing under _CCWCHIDDENDIV_, so that key holds whatever the base
                // substitutions left.
                subs.Upsert("_CCWCHIDDENDIV_", CLASS_HIDDEN);
            }

            // This marks the selected billing statement choice. It follows the same -1 rule as the
            // keys above.
            subs.Upsert(string.Format("_{0}_{1}_",
                "CHCINSURANCEDISCLOSUREBILLINGSTATEMENT",
                assessment.MeVaDo("CHCINSURANCEDISCLOSUREBILLINGSTATEMENT", -1d)),
                SELECTED_ITEM);

            // This uses the same N/A default as the consent names. This patient name is an answer
            // separate from the intake first and last name.
            subs.Upsert("_CHCINSURANCEDISCLOSUREPATIENTNAME_", WebUtility.HtmlEncode(assessment.MeVa("CHCINSURANCEDISCLOSUREPATIENTNAME", "N/A")));

            // Various Heading Backs
            subs.Upsert("_CHCINTAKEPMHLIST_", GetAggregatedMulti(assessment, "CHCINTAKEPMHM", "None"));
            // This uses the CHCINTAKEPAINM prefix to collect the pain-description choices defined
            // in the constructor. "None" is shown when nothing was selected.
            subs.Upsert("_CHCINTAKEPAIN01_", GetAggregatedMulti(assessment, "CHCINTAKEPAINM", "None"));
            // GetMedicationsHtml already encodes each value and returns None when index 0 has no
            // name, so its result is inserted without further encoding.
            subs.Upsert("_CHCINTAKEMEDICATIONS_", GetMedicationsHtml(assessment));

            // Body Drawing Pics
            subs.Upsert("_CHCINTAKEPAIN_DRAW_FRONT_", GetPathsHtmlAsString(assessment.MeVa("CHCINTAKEPAIN_DRAW_FRONT", ""), 300));
            // The front, back, left and right drawings each go through GetPathsHtmlAsString with
            // the same 300 argument. When nothing is stored for a view, the call receives an empty
            // text.
            subs.Upsert("_CHCINTAKEPAIN_DRAW_BACK_", GetPathsHtmlAsString(assessment.MeVa("CHCINTAKEPAIN_DRAW_BACK", ""), 300));
            subs.Upsert("_CHCINTAKEPAIN_DRAW_LEFT_", GetPathsHtmlAsString(assessment.MeVa("CHCINTAKEPAIN_DRAW_LEFT", ""), 300));
            subs.Upsert("_CHCINTAKEPAIN_DRAW_RIGHT_", GetPathsHtmlAsString(assessment.MeVa("CHCINTAKEPAIN_DRAW_RIGHT", ""), 300));

            // Embedded Question Back
            if (assessment.MeVaInt("CHCINTAKEPT02", -1) == 1)
            {
                // GetAnswerTextForSubs receives the whole answer object from Me, not its value,
                // with N/A as the fallback text. The key is the parent question's id, so when
                // CHCINTAKEPT02 is not 1 this key keeps whatever the base method put there.
                subs.Upsert("_CHCINTAKEPT02_", GetAnswerTextForSubs(assessment.Me("CHCINTAKEPT06"), "N/A"));
            }

            // An empty cancellation signature hides the Medicaid section. A signature hides the
            // non-Medicaid section instead, so exactly one of the two divs is hidden.
            if (assessment.MeVa("CHCMEDICAIDCANCELLATIONSIGNATURE", "").Equals(""))
            {
                // For example, any non-empty signature text, even a single character, counts as
                // signed and hides the non-Medicaid div instead. Only an absent or empty answer
                // hides the Medicaid div.
                subs.Upsert("_CCWCMEDICAIDHIDDENDIV_", CLASS_HIDDEN);
            }
            else
            {
                subs.Upsert("_CCWCNONMEDICAIDHIDDENDIV_", CLASS_HIDDEN);
            }

            // The returned object holds the base keys plus every key written above. Nothing in
            // this method removes a key.
            return subs;
        }
    }
}
