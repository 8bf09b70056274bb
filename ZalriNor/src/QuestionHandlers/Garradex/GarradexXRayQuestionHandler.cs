/*
 * Defines three X-ray intake questions in English and Spanish: pregnancy and consent as yes/no,
 * and the last menstrual date as free text. Finalizing stores each answer's text on the
 * assessment, or "N/A" when unanswered, inside one RealmWrite call.
 */
using ZalriNor.Constants;
using static ZalriNor.Data.Utils;
using ZalriNor.Models.Question;
using ZalriNor.Models.Realm;
using static ZalriNor.Constants.LANG;

namespace ZalriNor.QuestionHandlers.Garradex
{
    public class GarradexXRayQuestionHandler : AbstractPelvomexQuestionHandler
    {
        public GarradexXRayQuestionHandler()
        {
            AddQuestion(new PelvomexQuestion("NHSXRAY1", YesNo)
                .AddTitle(EN, "I am pregnant at this time").AddTitle(ES, "Estoy embarazada en este momento")
		            .AddText(EN, "I am pregnant at this time").AddText(ES, "Estoy embarazada en este momento"));

            // The date is taken as plain text, and this class adds no input check for it.
            AddQuestion(new PelvomexQuestion("NHSXRAY2", QuestionType.TEXT)
                .AddTitle(EN, "Date of Last Menstrual Cycle").AddTitle(ES, "Fecha del último ciclo menstrual")
		            .AddText(EN, "Date of Last Menstrual Cycle").AddText(ES, "Fecha del último ciclo menstrual"));

            AddQuestion(new PelvomexQuestion("NHSXRAY3", YesNo)
                .AddTitle(EN, "I consent to X-rays being taken").AddTitle(ES, "Consiento que se tomen radiografías")
		            .AddText(EN, "I consent to X-rays being taken").AddText(ES, "Consiento que se tomen radiografías"));
        }

        public override void FinalizeAssessment(Assessment assessment)
        {
            // The "N/A" fallback means a skipped question still gets a stored value.
            App.RealmWrite(() => Questions.ForEach(q => assessment.SA(q.Id, GetAnswerTextForSubs(assessment.Me(q.Id), "N/A"))));
        }
    }
}
