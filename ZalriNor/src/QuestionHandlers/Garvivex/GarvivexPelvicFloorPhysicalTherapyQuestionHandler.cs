/*
 * Defines a pelvic floor physical therapy questionnaire. The constructor registers each question
 * with its answer type and English text. QuestionAnswered turns follow-up questions on or off from
 * the answers recorded so far, and GetSubs builds the substitution object for the assessment. Five
 * yes/no gate questions each control one follow-up, either a date or a free-text result, and the
 * stool consistency list controls a free-text description when its value 4 is chosen. GetSubs
 * starts from the base class's substitutions, adds result strings for the four test follow-ups,
 * then adds one selection marker per registered question keyed by its numeric answer.
 */
using System;
using ZalriNor.Constants;
using ZalriNor.Extensions;
using ZalriNor.Models.Question;
using ZalriNor.Models.Realm;
using ZalriNor.Surveys;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;

namespace ZalriNor.QuestionHandlers.Garvivex
{
    /// <summary>
    /// Question ids are used as literal strings in the constructor, QuestionAnswered and GetSubs,
    /// so renaming one here means updating its gate checks and substitution keys as well.
    /// </summary>
    public class GarvivexPelvicFloorPhysicalTherapyQuestionHandler : AbstractPelvomexQuestionHandler
    {
        public GarvivexPelvicFloorPhysicalTherapyQuestionHandler()
        {
            // Answer values 0 through 4 are stored as doubles, and value 4 is the "Other" entry.
            // QuestionAnswered checks for 4 to enable PFPT43, so renumbering or reordering these
            // pairs changes that rule.
            AnswerValueList STOOLCONSISTENCY = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0.0).AddText(LANG.EN, "Liquid"))
                .Add(new ValuePair(1.0).AddText(LANG.EN, "Soft"))
                .Add(new ValuePair(2.0).AddText(LANG.EN, "Firm"))
                .Add(new ValuePair(3.0).AddText(LANG.EN, "Pellets"))
                .Add(new ValuePair(4.0).AddText(LANG.EN, QUESTION_NAME_OTHER_EN));

            // PFPT00, PFPT01, PFPT02, PFPT05 and PFPT06 carry the leave-blank hint, and none of
            // them is gated in QuestionAnswered.
            AddQuestion(new PelvomexQuestion("PFPT00", QuestionType.INT).AddTitle(LANG.EN, "Pregnancies").AddText(LANG.EN, "Number of pregnancies").AddHint(LANG.EN, HINT_LEAVE_BLANK_EN));
            AddQuestion(new PelvomexQuestion("PFPT01", QuestionType.WEIGHT).AddTitle(LANG.EN, "Birth weight of largest baby").AddText(LANG.EN, "Birth weight of largest baby").AddHint(LANG.EN, HINT_LEAVE_BLANK_EN));
            AddQuestion(new PelvomexQuestion("PFPT02", QuestionType.INT).AddTitle(LANG.EN, "Episiotomies").AddText(LANG.EN, "Number of episiotomies").AddHint(LANG.EN, HINT_LEAVE_BLANK_EN));
            AddQuestion(new PelvomexQuestion("PFPT03", YesNoNA).AddTitle(LANG.EN, "Healing").AddText(LANG.EN, "Did you have any trouble healing after delivery?"));
            AddQuestion(new PelvomexQuestion("PFPT04", YesNo).AddTitle(LANG.EN, "Sexual Abuse Or Trauma").AddText(LANG.EN, "Do you have a history of sexual abuse or trauma?"));
            AddQuestion(new PelvomexQuestion("PFPT05", QuestionType.INT).AddTitle(LANG.EN, "Vaginal Deliveries").AddText(LANG.EN, "Number of vaginal deliveries").AddHint(LANG.EN, HINT_LEAVE_BLANK_EN));
            AddQuestion(new PelvomexQuestion("PFPT06", QuestionType.INT).AddTitle(LANG.EN, "Cesarean Deliveries").AddText(LANG.EN, "Number of cesarean deliveries").AddHint(LANG.EN, HINT_LEAVE_BLANK_EN));
            // PFPT07 gates the date question PFPT46, which is registered on the next line.
            AddQuestion(new PelvomexQuestion("PFPT07", YesNo).AddTitle(LANG.EN, "Last Pelvic Exam").AddText(LANG.EN, "Do you remember the date of your last pelvic exam?"));
            // The options object is set by an object initializer before the fluent calls run.
            // MandatoryDate is false so the date may be left empty, in line with the leave-blank
            // hint.
            AddQuestion(new PelvomexQuestion("PFPT46", QuestionType.DATE) { Options = new PelvomexQuestionOptions() { MandatoryDate = false } }.AddTitle(LANG.EN, "Date of last pelvic exam").AddText(LANG.EN, "Date of last pelvic exam").AddHint(LANG.EN, HINT_LEAVE_BLANK_EN));
            AddQuestion(new PelvomexQuestion("PFPT08", YesNoNA).AddTitle(LANG.EN, "Menstrual Cycles").AddText(LANG.EN, "Are you having regular periods/menstrual cycles?"));
            AddQuestion(new PelvomexQuestion("PFPT09", YesNo).AddTitle(LANG.EN, "Urinary Tract or Yeast Infections").AddText(LANG.EN, "Do you have frequent urinary tract or yeast infections?"));
            // PFPT10 through PFPT17 share the secondary text "Do you have pain with...", so each
            // item's own text reads as the end of that prompt.
            AddQuestion(new PelvomexQuestion("PFPT10", YesNo).AddTitle(LANG.EN, "Sexual Intercourse").AddText(LANG.EN, "Sexual intercourse").AddSecondaryText(LANG.EN, "Do you have pain with..."));
            AddQuestion(new PelvomexQuestion("PFPT11", YesNo).AddTitle(LANG.EN, "Pelvic exam").AddText(LANG.EN, "Pelvic exam").AddSecondaryText(LANG.EN, "Do you have pain with..."));
            AddQuestion(new PelvomexQuestion("PFPT12", YesNo).AddTitle(LANG.EN, "Tampon Use").AddText(LANG.EN, "Tampon Use").AddSecondaryText(LANG.EN, "Do you have pain with..."));
            AddQuestion(new PelvomexQuestion("PFPT13", YesNo).AddTitle(LANG.EN, "Pain with Erection").AddText(LANG.EN, "Erection").AddSecondaryText(LANG.EN, "Do you have pain with..."));
            AddQuestion(new PelvomexQuestion("PFPT14", YesNo).AddTitle(LANG.EN, "Pain with Ejaculation").AddText(LANG.EN, "Ejaculation").AddSecondaryText(LANG.EN, "Do you have pain with..."));
            AddQuestion(new PelvomexQuestion("PFPT15", YesNo).AddTitle(LANG.EN, "Pain with Orgasm").AddText(LANG.EN, "Orgasm").AddSecondaryText(LANG.EN, "Do you have pain with..."));
            AddQuestion(new PelvomexQuestion("PFPT17", YesNo).AddTitle(LANG.EN, "Pain").AddText(LANG.EN, "Back/leg/groin/abdominal pain").AddSecondaryText(LANG.EN, "Do you have pain with..."));
            // PFPT18, PFPT20, PFPT22 and PFPT24 are each paired with the text question that
            // follows. Answer value 1 enables the result field, and answer value 0 makes GetSubs
            // write "No" in place of the result.
            AddQuestion(new PelvomexQuestion("PFPT18", YesNo).AddTitle(LANG.EN, "Urodynamics Test").AddText(LANG.EN, "Do you know your Urodynamic test results?"));
            AddQuestion(new PelvomexQuestion("PFPT19", QuestionType.TEXT).AddTitle(LANG.EN, "Urodynamics Test Results").AddText(LANG.EN, "Urodynamics Test Results").AddHint(LANG.EN, HINT_LEAVE_BLANK_EN));
            AddQuestion(new PelvomexQuestion("PFPT20", YesNo).AddTitle(LANG.EN, "Cystoscope Test").AddText(LANG.EN, "Do you know your Cystoscope test results?"));
            AddQuestion(new PelvomexQuestion("PFPT21", QuestionType.TEXT).AddTitle(LANG.EN, "Cystoscope Test Results").AddText(LANG.EN, "Cystoscope Test Results").AddHint(LANG.EN, HINT_LEAVE_BLANK_EN));
            AddQuestion(new PelvomexQuestion("PFPT22", YesNo).AddTitle(LANG.EN, "Urine Test").AddText(LANG.EN, "Do you know your Urine test results?"));
            AddQuestion(new PelvomexQuestion("PFPT23", QuestionType.TEXT).AddTitle(LANG.EN, "Urine Test Results").AddText(LANG.EN, "Urine Test Results").AddHint(LANG.EN, HINT_LEAVE_BLANK_EN));
            AddQuestion(new PelvomexQuestion("PFPT24", YesNo).AddTitle(LANG.EN, "Bowel Test").AddText(LANG.EN, "Do you know your Bowel test results?"));
            AddQuestion(new PelvomexQuestion("PFPT25", QuestionType.TEXT).AddTitle(LANG.EN, "Bowel Test Results").AddText(LANG.EN, "Bowel Test Results").AddHint(LANG.EN, HINT_LEAVE_BLANK_EN));
            // PFPT26 to PFPT28 complete the shared prompt "Do you lose urine when you...".
            AddQuestion(new PelvomexQuestion("PFPT26", YesNo).AddTitle(LANG.EN, "Cough/Sneeze/Laugh").AddText(LANG.EN, "Cough/sneeze/laugh").AddSecondaryText(LANG.EN, "Do you lose urine when you..."));
            AddQuestion(new PelvomexQuestion("PFPT27", YesNo).AddTitle(LANG.EN, "Heading to the Bathroom").AddText(LANG.EN, "On the way to the bathroom").AddSecondaryText(LANG.EN, "Do you lose urine when you..."));
            AddQuestion(new PelvomexQuestion("PFPT28", YesNo).AddTitle(LANG.EN, "Hear Running Water").AddText(LANG.EN, "Hear running water").AddSecondaryText(LANG.EN, "Do you lose urine when you..."));
            AddQuestion(new PelvomexQuestion("PFPT29", YesNo).AddTitle(LANG.EN, "Wet the Bed").AddText(LANG.EN, "Do you wet the bed?"));
            AddQuestion(new PelvomexQuestion("PFPT30", YesNo).AddTitle(LANG.EN, "Burning/Pain").AddText(LANG.EN, "Do you have burning/pain with urination?"));
            AddQuestion(new PelvomexQuestion("PFPT31", YesNo).AddTitle(LANG.EN, "Starting Stream of Urine").AddText(LANG.EN, "Do you have difficulty starting a stream of urine?"));
            AddQuestion(new PelvomexQuestion("PFPT32", YesNo).AddTitle(LANG.EN, "Strain to Empty Bladder").AddText(LANG.EN, "Do you strain to empty your bladder?"));
            AddQuestion(new PelvomexQuestion("PFPT33", YesNo).AddTitle(LANG.EN, "Unable to Empty Bladder").AddText(LANG.EN, "Do you feel unable to empty bladder fully?"));
            AddQuestion(new PelvomexQuestion("PFPT34", YesNo).AddTitle(LANG.EN, "Falling Out Feeling").AddText(LANG.EN, "Do you have a falling out feeling?"));
            AddQuestion(new PelvomexQuestion("PFPT35", YesNo).AddTitle(LANG.EN, "Pain with Full Bladder").AddText(LANG.EN, "Do you have pain with a full bladder?"));
            AddQuestion(new PelvomexQuestion("PFPT36", YesNo).AddTitle(LANG.EN, "Urgency of Urination").AddText(LANG.EN, "Do you have an urgency of urination (a strong urge to urinate)?"));
            AddQuestion(new PelvomexQuestion("PFPT37", YesNo).AddTitle(LANG.EN, "Urinate 7+ Times a Day").AddText(LANG.EN, "Do you urinate more than 7 times a day?"));
            AddQuestion(new PelvomexQuestion("PFPT38", YesNo).AddTitle(LANG.EN, "Bowels with Activity").AddText(LANG.EN, "Do you have a very strong urge to move your bowels with activity?"));
            AddQuestion(new PelvomexQuestion("PFPT39", YesNo).AddTitle(LANG.EN, "Strain for a Bowel Movement").AddText(LANG.EN, "Do you strain to have a bowel movement?"));
            AddQuestion(new PelvomexQuestion("PFPT40", YesNo).AddTitle(LANG.EN, "Include Fiber in Diet").AddText(LANG.EN, "Do you include fiber in your diet?"));
            AddQuestion(new PelvomexQuestion("PFPT41", YesNo).AddTitle(LANG.EN, "Laxatives/Enema").AddText(LANG.EN, "Do you take laxatives/enema regularly?"));
            // PFPT42 uses the local stool list, and its "Other" value 4 enables PFPT43 for a
            // description.
            AddQuestion(new PelvomexQuestion("PFPT42", STOOLCONSISTENCY).AddTitle(LANG.EN, "Common Stool Consistency").AddText(LANG.EN, "What is your most common stool consistency?"));
            AddQuestion(new PelvomexQuestion("PFPT43", QuestionType.TEXT).AddTitle(LANG.EN, "Other Stool Consistency").AddText(LANG.EN, "Describe “other” stool consistency"));
            AddQuestion(new PelvomexQuestion("PFPT44", YesNo).AddTitle(LANG.EN, "Pain with Bowel Movement").AddText(LANG.EN, "Do you have pain with bowel movements?"));
            AddQuestion(new PelvomexQuestion("PFPT45", QuestionType.INT).AddTitle(LANG.EN, "Occurrence of Bowel Movement").AddText(LANG.EN, "How often do you move your bowels? (per day)"));
        }
        /// <summary>
        /// Receives a callback that takes a question id and whether that question is enabled. Each
        /// call re-evaluates all six gates from the stored assessment, so moving a gate answer away
        /// from its enabling value disables the follow-up again. When MeVaInt yields its -1
        /// fallback, neither 1 nor 4 matches, and the follow-up is disabled.
        /// </summary>
        public override void QuestionAnswered(Action<string, bool> enableQuestion, PelvomexSurvey survey, PelvomexForm form)
        {
            enableQuestion("PFPT46", form.Assessment.MeVaInt("PFPT07", -1) == 1);
            enableQuestion("PFPT19", form.Assessment.MeVaInt("PFPT18", -1) == 1);
            enableQuestion("PFPT21", form.Assessment.MeVaInt("PFPT20", -1) == 1);
            enableQuestion("PFPT23", form.Assessment.MeVaInt("PFPT22", -1) == 1);
            enableQuestion("PFPT25", form.Assessment.MeVaInt("PFPT24", -1) == 1);
            // Example: stool consistency "Pellets" (3) disables PFPT43, while "Other" (4) enables
            // it.
            enableQuestion("PFPT43", form.Assessment.MeVaInt("PFPT42", -1) == 4);
        }
        /// <summary>
        /// Starts from base.GetSubs, so the Upsert calls here add to the base entries or replace
        /// them under the same key.
        /// </summary>
        public override JObject GetSubs(Assessment assessment)
        {
            JObject subs = base.GetSubs(assessment);
            // Each flag is true only when the gate's answer value is 0. Value 1 or the -1 fallback
            // leaves it false, and the result key then takes the stored result text.
            var pft18 = assessment.MeVaInt("PFPT18", -1) == 0;
            var pft20 = assessment.MeVaInt("PFPT20", -1) == 0;
            var pft22 = assessment.MeVaInt("PFPT22", -1) == 0;
            var pft24 = assessment.MeVaInt("PFPT24", -1) == 0;

            // Example: PFPT18 answered 0 sets _PFPT19_ to "No", and answered 1 with results typed
            // sets it to that text. PFPT19 and PFPT21 fall back to "N/A" when MeVa has no text,
            // while PFPT23 and PFPT25 below fall back to an empty string.
            if (pft18) subs.Upsert("_PFPT19_", "No"); else subs.Upsert("_PFPT19_", assessment.MeVa("PFPT19", "N/A"));
            if (pft20) subs.Upsert("_PFPT21_", "No"); else subs.Upsert("_PFPT21_", assessment.MeVa("PFPT21", "N/A"));
            if (pft22) subs.Upsert("_PFPT23_", "No"); else subs.Upsert("_PFPT23_", assessment.MeVa("PFPT23", ""));
            if (pft24) subs.Upsert("_PFPT25_", "No"); else subs.Upsert("_PFPT25_", assessment.MeVa("PFPT25", ""));

            // Adds one marker per registered question, keyed by id and numeric answer. For
            // example, PFPT42 answered "Other" gives the key _PFPT42_4_, because the double 4.0
            // interpolates as 4, and the -1 fallback gives _PFPT42_-1_. These keys include the
            // value segment, so they do not collide with the four result keys set above.
            Questions.ForEach(q => subs.Upsert($"_{q.Id}_{assessment.MeVaDo(q.Id, -1d)}_", SELECTED_ITEM));

            return subs;
        }
    }
}
