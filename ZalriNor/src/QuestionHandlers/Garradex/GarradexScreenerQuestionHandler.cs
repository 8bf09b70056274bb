/*
 * Defines a four-question screener about why the patient is here, whether they are new or
 * follow-up, MRI or X-ray, and sex. The answer lists are built first and then attached to
 * questions, with question text in English only. Finalizing copies each question's answer text
 * onto the assessment inside one Realm write.
 */
using ZalriNor.Constants;
using static ZalriNor.Data.Utils;
using ZalriNor.Models.Question;
using ZalriNor.Models.Realm;

namespace ZalriNor.QuestionHandlers.Garradex
{
    public class GarradexScreenerQuestionHandler : AbstractPelvomexQuestionHandler
    {
        public GarradexScreenerQuestionHandler()
        {
            // Values are 0, 1 and 3, with no 2. Anything comparing stored values must use 3 for
            // Imaging.
            AnswerValueList reasons = new AnswerValueList(QuestionType.LIST_HORIZONTAL)
                                      .Add(new ValuePair(0).AddText(LANG.EN, "Clinic"))
                                      .Add(new ValuePair(1).AddText(LANG.EN, "Behavioral Health"))
                                      .Add(new ValuePair(3).AddText(LANG.EN, "Imaging"));

            AnswerValueList imaging = new AnswerValueList(QuestionType.LIST_HORIZONTAL)
                                      .Add(new ValuePair(0).AddText(LANG.EN, "MRI").AddText(LANG.ES, "MRI"))
                                      .Add(new ValuePair(1).AddText(LANG.EN, "X-Ray").AddText(LANG.ES, "X-Ray"));

            // The Spanish labels in these lists repeat the English words.
            AnswerValueList theSexes = new AnswerValueList(QuestionType.LIST_HORIZONTAL)
                                       .Add(new ValuePair(0).AddText(LANG.EN, "Male").AddText(LANG.ES, "Male"))
                                       .Add(new ValuePair(1).AddText(LANG.EN, "Female").AddText(LANG.ES, "Female"));

            AnswerValueList patientStatus = new AnswerValueList(QuestionType.LIST_HORIZONTAL)
                                       .Add(new ValuePair(0).AddText(LANG.EN, "New").AddText(LANG.ES, "New"))
                                       .Add(new ValuePair(1).AddText(LANG.EN, "Follow-Up").AddText(LANG.ES, "Follow-Up"));

            AddQuestion(new PelvomexQuestion("NHSSCREENER3", reasons).AddTitle(LANG.EN, "Reason").AddText(LANG.EN, "Why is the patient here?"));

            AddQuestion(new PelvomexQuestion("NHSSCREENER2", patientStatus).AddTitle(LANG.EN, "New or Follow-Up").AddText(LANG.EN, "Is this a new or follow up patient?"));

            AddQuestion(new PelvomexQuestion("NHSSCREENER5", imaging).AddTitle(LANG.EN, "MRI or X-Ray").AddText(LANG.EN, "Is this patient here for MRI or XRay?"));

            AddQuestion(new PelvomexQuestion("NHSSCREENER6", theSexes).AddTitle(LANG.EN, "Male or Female").AddText(LANG.EN, "Is this patient Male or Female?"));
        }

        public override void FinalizeAssessment(Assessment assessment)
        {
            // All questions are written in a single RealmWrite call. GetAnswerTextForSubs gets no
            // fallback argument here, unlike the X-ray handler, which passes "N/A".
            App.RealmWrite(() => Questions.ForEach(q => assessment.SA(q.Id, GetAnswerTextForSubs(assessment.Me(q.Id)))));
        }
    }
}
