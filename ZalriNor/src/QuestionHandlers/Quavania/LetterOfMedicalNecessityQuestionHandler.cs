/*
 * Registers questions about a patient's pain history, prior therapies, diagnosis codes and a
 * neurostimulator prescription, then turns a completed assessment into a JObject of
 * underscore-wrapped keys. The constructor adds text, date, yes/no, integer and list questions in
 * order, and it builds two multiple-choice lists that are kept in fields because GetSubs later
 * walks their options. GetSubs extends the base object with one entry per registered question, a
 * "Yes" or empty flag per option, a marker on the chosen prescription row and further values read
 * from the assessment by id.
 */
using ZalriNor.Extensions;
using ZalriNor.Models.Question;
using ZalriNor.Models.Realm;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;

namespace ZalriNor.QuestionHandlers.Quavania
{
    public class LetterOfMedicalNecessityQuestionHandler: AbstractPelvomexQuestionHandler
    {
        /// <summary>
        /// Kept as a field rather than a local because GetSubs walks its options after
        /// construction; readonly lets only the constructor assign it.
        /// </summary>
        private readonly MultipleChoiceList therapyMulti;
		/// <summary>
		/// For the same reason, GetSubs reads every condition option from this field.
		/// </summary>
		private readonly MultipleChoiceList conditionsMulti;

        /// <summary>
        /// Questions are registered in the order shown; STIVAX27 is added between STIVAX13 and
        /// STIVAX14, so registration order does not follow the numeric ids.
        /// </summary>
        public LetterOfMedicalNecessityQuestionHandler()
        {
			AddQuestion(new PelvomexQuestion("STIVAX1", QuestionType.TEXT).AddTitle(Constants.LANG.EN, "Name").AddText(Constants.LANG.EN, "Please enter your name"));
            AddQuestion(new PelvomexQuestion("STIVAX2", QuestionType.DATE).AddTitle(Constants.LANG.EN, "Date of Birth").AddText(Constants.LANG.EN, "Please enter date of birth"));
            AddQuestion(new PelvomexQuestion("STIVAX3", Gender).AddTitle(Constants.LANG.EN, "Gender").AddText(Constants.LANG.EN, "Gender"));
            AddQuestion(new PelvomexQuestion("STIVAX4", QuestionType.TEXT).AddTitle(Constants.LANG.EN, "Insurance Company").AddText(Constants.LANG.EN, "Insurance Company"));
            AddQuestion(new PelvomexQuestion("STIVAX5", QuestionType.TEXT).AddTitle(Constants.LANG.EN, "Insurance ID").AddText(Constants.LANG.EN, "Insurance ID"));
			AddQuestion(new PelvomexQuestion("STIVAX6", QuestionType.EXTENDEDTEXT).AddTitle(Constants.LANG.EN, "Address").AddText(Constants.LANG.EN, "Address with City, State, Zip Code"));
            AddQuestion(new PelvomexQuestion("STIVAX7", YesNo).AddTitle(Constants.LANG.EN, "chronic pain").AddText(Constants.LANG.EN, "Does the patient have a chronic, intractable pain?"));
            AddQuestion(new PelvomexQuestion("STIVAX8", QuestionType.TEXT).AddTitle(Constants.LANG.EN, "chronic pain duration").AddText(Constants.LANG.EN, "What duration of time has the patient had this pain? (days, weeks, months, years)"));
            AddQuestion(new PelvomexQuestion("STIVAX9", QuestionType.EXTENDEDTEXT).AddTitle(Constants.LANG.EN, "Other notes patient would like to add").AddText(Constants.LANG.EN, "Anything the patient would like to add related to their pain?"));

            // Nine therapy options, each added with 1, which is the value GetSubs tests for to
            // write "Yes"; the last option's text comes from QUESTION_NAME_OTHER_EN.
            therapyMulti = new MultipleChoiceList().Add(new PelvomexQuestion("STIVAXTHERAPYM1").AddText(Constants.LANG.EN, "Physical Therapy"), 1)
                .Add(new PelvomexQuestion("STIVAXTHERAPYM2").AddText(Constants.LANG.EN, "Counseling or CBT"), 1)
                .Add(new PelvomexQuestion("STIVAXTHERAPYM3").AddText(Constants.LANG.EN, "Medications"), 1)
                .Add(new PelvomexQuestion("STIVAXTHERAPYM4").AddText(Constants.LANG.EN, "Opiate Meds"), 1)
                .Add(new PelvomexQuestion("STIVAXTHERAPYM5").AddText(Constants.LANG.EN, "Injections"), 1)
                .Add(new PelvomexQuestion("STIVAXTHERAPYM6").AddText(Constants.LANG.EN, "Infusions"), 1)
                .Add(new PelvomexQuestion("STIVAXTHERAPYM7").AddText(Constants.LANG.EN, "Chiropractic"), 1)
                .Add(new PelvomexQuestion("STIVAXTHERAPYM8").AddText(Constants.LANG.EN, "Surgery"), 1)
                .Add(new PelvomexQuestion("STIVAXTHERAPYMOTHER").AddText(Constants.LANG.EN, QUESTION_NAME_OTHER_EN), 1);
            // This question wraps therapyMulti; its own _STIVAX10_ key gets answer text, while
            // each option also gets a separate key in GetSubs.
            AddQuestion(new PelvomexQuestion("STIVAX10", therapyMulti).AddTitle(Constants.LANG.EN, "conservative therapies").AddText(Constants.LANG.EN, "Is there documentation in the patient’s record of conservative therapies that have been tried and failed?"));
            // STIVAX11 to STIVAX13 and STIVAX27 are free-text follow-ups whose prompts match the
            // Injections, Infusions, Surgery and other therapy options.
            AddQuestion(new PelvomexQuestion("STIVAX11", QuestionType.TEXT).AddTitle(Constants.LANG.EN, "injection type").AddText(Constants.LANG.EN, "Please enter the injection type"));
            AddQuestion(new PelvomexQuestion("STIVAX12", QuestionType.TEXT).AddTitle(Constants.LANG.EN, "infusion type").AddText(Constants.LANG.EN, "Please enter the infusion type"));
            AddQuestion(new PelvomexQuestion("STIVAX13", QuestionType.TEXT).AddTitle(Constants.LANG.EN, "surgery type").AddText(Constants.LANG.EN, "Please enter the surgery type"));
            AddQuestion(new PelvomexQuestion("STIVAX27", QuestionType.TEXT).AddTitle(Constants.LANG.EN, "other therapies").AddText(Constants.LANG.EN, "Please enter other therapies"));
			
            AddQuestion(new PelvomexQuestion("STIVAX14", QuestionType.DATE).AddTitle(Constants.LANG.EN, "Date of Psychological Screening").AddText(Constants.LANG.EN, "Date of Psychological Screening"));
			AddQuestion(new PelvomexQuestion("STIVAX15", YesNo).AddTitle(Constants.LANG.EN, "Cleared for Neurostimulation Treatment").AddText(Constants.LANG.EN, "Cleared for Neurostimulation Treatment"));
			AddQuestion(new PelvomexQuestion("STIVAX16", QuestionType.TEXT).AddTitle(Constants.LANG.EN, "Primary Diagnosis Code").AddText(Constants.LANG.EN, "Primary Diagnosis Code"));
			AddQuestion(new PelvomexQuestion("STIVAX17", QuestionType.TEXT).AddTitle(Constants.LANG.EN, "Diagnosis Code: Secondary(ies)").AddText(Constants.LANG.EN, "Diagnosis Code: Secondary(ies)"));
			

			// Nineteen condition options, each again added with 1; the last uses the literal
			// "Others" instead of QUESTION_NAME_OTHER_EN, so its text differs from the therapy
			// list's last option.
			conditionsMulti = new MultipleChoiceList().Add(new PelvomexQuestion("STIVAXCONDITIONM1").AddText(Constants.LANG.EN, "Chronic Nerve Pain / CRPS"), 1)
				.Add(new PelvomexQuestion("STIVAXCONDITIONM2").AddText(Constants.LANG.EN, "Foot Pain"), 1)
				.Add(new PelvomexQuestion("STIVAXCONDITIONM3").AddText(Constants.LANG.EN, "Heel Pain"), 1)
				.Add(new PelvomexQuestion("STIVAXCONDITIONM4").AddText(Constants.LANG.EN, "Ankle Pain"), 1)
				.Add(new PelvomexQuestion("STIVAXCONDITIONM5").AddText(Constants.LANG.EN, "Back Pain"), 1)
				.Add(new PelvomexQuestion("STIVAXCONDITIONM6").AddText(Constants.LANG.EN, "Zoster-related Pain"), 1)
				.Add(new PelvomexQuestion("STIVAXCONDITIONM7").AddText(Constants.LANG.EN, "Fibromyalgia"), 1)
				.Add(new PelvomexQuestion("STIVAXCONDITIONM8").AddText(Constants.LANG.EN, "Peripheral Arterial Disease"), 1)
				.Add(new PelvomexQuestion("STIVAXCONDITIONM9").AddText(Constants.LANG.EN, "Arthritic and Joint Pain"), 1)
				.Add(new PelvomexQuestion("STIVAXCONDITIONM10").AddText(Constants.LANG.EN, "Peripheral Neuropathy"), 1)
				.Add(new PelvomexQuestion("STIVAXCONDITIONM11").AddText(Constants.LANG.EN, "Sciatica"), 1)
				.Add(new PelvomexQuestion("STIVAXCONDITIONM12").AddText(Constants.LANG.EN, "Depression and insomnia"), 1)
				.Add(new PelvomexQuestion("STIVAXCONDITIONM13").AddText(Constants.LANG.EN, "Sinus Tarsi Syndrome"), 1)
				.Add(new PelvomexQuestion("STIVAXCONDITIONM14").AddText(Constants.LANG.EN, "Surgical Post-Operative Pain"), 1)
				.Add(new PelvomexQuestion("STIVAXCONDITIONM15").AddText(Constants.LANG.EN, "Phantom Pain – Toe(s), Foot, Ankle"), 1)
				.Add(new PelvomexQuestion("STIVAXCONDITIONM16").AddText(Constants.LANG.EN, "Cancer Pain"), 1)
				.Add(new PelvomexQuestion("STIVAXCONDITIONM17").AddText(Constants.LANG.EN, "Cervical Pain"), 1)
				.Add(new PelvomexQuestion("STIVAXCONDITIONM18").AddText(Constants.LANG.EN, "Migranes"), 1)
				.Add(new PelvomexQuestion("STIVAXCONDITIONMOTHER").AddText(Constants.LANG.EN, "Others"), 1);
			AddQuestion(new PelvomexQuestion("STIVAX18", conditionsMulti).AddTitle(Constants.LANG.EN, "implantable neurostimulator conditions").AddText(Constants.LANG.EN, "Need for the implantable neurostimulator for relief of one or more of the following conditions:"));
			// Free-text follow-up that matches the Others condition option.
			AddQuestion(new PelvomexQuestion("STIVAX19", QuestionType.TEXT).AddTitle(Constants.LANG.EN, "other implantable neurostimulator conditions").AddText(Constants.LANG.EN, "Please enter other conditions for implantable neurostimulator"));

			// A local rather than a field, because GetSubs needs only the chosen value (0 to 3),
			// not the option list itself.
			var prescriptionLeals = new AnswerValueList(QuestionType.LIST_VERTICAL)
				.Add(new ValuePair(0).AddText(Constants.LANG.EN, "L8679 – Implantable Neurostimulator, Pulse Generator, any type"))
				.Add(new ValuePair(1).AddText(Constants.LANG.EN, "L8680 – Implantable neurostimulator electrode, each"))
				.Add(new ValuePair(2).AddText(Constants.LANG.EN, "L8686 – Implantable neurostimulator pulse generator, single array, non-rechargeable, includes extension"))
				.Add(new ValuePair(3).AddText(Constants.LANG.EN, QUESTION_NAME_OTHER_EN));
			
			// GetSubs writes SELECTED_ROW under a key built from this question's chosen value; for
			// example, value 1 gives _STIVAX20_1_.
			AddQuestion(new PelvomexQuestion("STIVAX20", prescriptionLeals).AddTitle(Constants.LANG.EN, "prescription").AddText(Constants.LANG.EN, "Based on the patient’s history, physical examination, psychological screening and diagnosis above, I am prescribing:"));
			AddQuestion(new PelvomexQuestion("STIVAX21", QuestionType.TEXT).AddTitle(Constants.LANG.EN, "other prescription").AddText(Constants.LANG.EN, "Other Prescription"));
			AddQuestion(new PelvomexQuestion("STIVAX22", YesNo).AddTitle(Constants.LANG.EN, "Patient education").AddText(Constants.LANG.EN, "Patient has undergone education, discussion, and disclosure regarding the risks and benefits of this therapy"));

            
			AddQuestion(new PelvomexQuestion("STIVAX23", QuestionType.TEXT).AddTitle(Constants.LANG.EN, "Other comments").AddText(Constants.LANG.EN, "Other comments, if any"));
            AddQuestion(new PelvomexQuestion("STIVAX24", QuestionType.DATE).AddTitle(Constants.LANG.EN, "Date of physical exam").AddText(Constants.LANG.EN, "Date of physical exam"));
            AddQuestion(new PelvomexQuestion("STIVAX25", QuestionType.TEXT).AddTitle(Constants.LANG.EN, "Physician’s Name").AddText(Constants.LANG.EN, "Physician’s Name"));
            // NPI is registered as an integer question rather than as text.
            AddQuestion(new PelvomexQuestion("STIVAX26", QuestionType.INT).AddTitle(Constants.LANG.EN, "NPI").AddText(Constants.LANG.EN, "NPI"));
        }
		

		/// <summary>
		/// Builds the result in layers: base entries first, then answer text for each question,
		/// then option flags, the selected prescription row, and values read straight from the
		/// assessment by id.
		/// </summary>
		public override JObject GetSubs(ZalriNor.Models.Realm.Assessment assessment)
        {
            // Every entry below is added to the object that base.GetSubs returns.
            var subs = base.GetSubs(assessment);
            // One key per registered question; for example, STIVAX5 becomes _STIVAX5_, holding the
            // text that GetAnswerTextForSubs produces from assessment.Me for that id.
            Questions.ForEach(q => subs.Upsert($"_{q.Id}_", GetAnswerTextForSubs(assessment.Me(q.Id))));
            // Each therapy option's key gets "Yes" when MeVaInt for its id is exactly 1 and an
            // empty string otherwise, so any other stored integer reads as unchecked.
            therapyMulti.Items.ForEach(i => subs.Upsert($"_{i.q.Id}_", assessment.MeVaInt(i.q.Id) == 1 ? "Yes" : ""));
            // Condition options follow the same rule.
            conditionsMulti.Items.ForEach(i => subs.Upsert($"_{i.q.Id}_", assessment.MeVaInt(i.q.Id) == 1 ? "Yes" : ""));
            // Only the chosen row's key is written: a stored 2 sets _STIVAX20_2_ to SELECTED_ROW
            // and leaves the keys for rows 0, 1 and 3 unwritten here.
            subs.Upsert($"_STIVAX20_{assessment.MeVaInt("STIVAX20")}_", SELECTED_ROW);
            // The inclusive bounds give 18 keys, _STIVAXTREATMENT1_ through _STIVAXTREATMENT18_,
            // each "Yes" only when its stored integer is 1; these ids are read from the assessment
            // directly, not from a list built in the constructor.
            for (int i = 1; i <= 18; i++)
                subs.Upsert($"_STIVAXTREATMENT{i}_", assessment.MeVaInt($"STIVAXTREATMENT{i}") == 1 ? "Yes" : "");

            // Free text for the other-treatment entry, read through MeVa with "" as the second
            // argument.
            subs.Upsert("_STIVAXTREATMENTOTHER_", assessment.MeVa("STIVAXTREATMENTOTHER",""));
            
            // The inclusive bounds give five index values, 0 to 4, so this writes ten keys, from
            // _STIVAXPI0_ and _STIVAXSI0_ up to _STIVAXPI4_ and _STIVAXSI4_.
            for (var i = 0; i <= 4; i++)
            {
                subs.Upsert("_STIVAXPI"+i+"_", assessment.MeVa("STIVAXPI"+i,""));
                subs.Upsert("_STIVAXSI"+i+"_", assessment.MeVa("STIVAXSI"+i,""));
            }
            // The patient and staff name values are copied as stored, each under its own key.
            subs.Upsert("_STIVAXPATIENTNAME_", assessment.MeVa("STIVAXPATIENTNAME",""));
            subs.Upsert("_STIVAXSTAFFNAME_", assessment.MeVa("STIVAXSTAFFNAME",""));

            return subs;
        }
    }
}
