/*
 * Builds a questionnaire in English and Spanish about trouble using the arm, shoulder or hand, and
 * turns the answers into a score from 0 to 100. The constructor makes five answer lists, attaches
 * them to the questions, and then gives every question the same hint. GetScore adds up the stored
 * value for each question and rescales the total. FinalizeAssessment saves the rounded score on
 * the assessment, and GetSubs puts the same rounded score into a placeholder. Both of them call
 * GetScore again instead of reading a saved value.
 */
using ZalriNor.Constants;
using static ZalriNor.Data.Utils;
using ZalriNor.Extensions;
using ZalriNor.Models.Question;
using ZalriNor.Models.Realm;
using Newtonsoft.Json.Linq;

namespace ZalriNor.QuestionHandlers.Other
{
    /// <summary>
    /// Eleven items, each answered on a 1 to 5 scale. GetScore depends on both the count and the
    /// range.
    /// </summary>
    public class QuickDashQuestionHandler : AbstractPelvomexQuestionHandler
    {
        /// <summary>
        /// The questions and their answer lists are built in the constructor, so Questions is
        /// already full before any assessment method runs on this handler.
        /// </summary>
        public QuickDashQuestionHandler() : base()
        {
            // The values start at 1, not 0. The "- 1" in GetScore relies on that lowest value.
            var avl1 = new AnswerValueList(QuestionType.LIST_HORIZONTAL)
               .Add(new ValuePair(1).AddText(LANG.EN, $"No\nDifficulty").AddText(LANG.ES, $"Sin\nDificultad"))
               .Add(new ValuePair(2).AddText(LANG.EN, $"Mild\nDifficulty").AddText(LANG.ES, $"Dificultad\nLeve"))
               .Add(new ValuePair(3).AddText(LANG.EN, $"Moderate\nDifficulty").AddText(LANG.ES, $"Dificultad\nModerada"))
               .Add(new ValuePair(4).AddText(LANG.EN, $"Severe\nDifficulty").AddText(LANG.ES, $"Dificultad\nSevera"))
               .Add(new ValuePair(5).AddText(LANG.EN, $"Unable").AddText(LANG.ES, $"Incapaz"));
            // The same avl1 object is passed to six questions, so an edit to that list changes the
            // choices for all six. Each label holds a newline, which splits it into two lines of
            // text.
            AddQuestion(new PelvomexQuestion("QUICKDASH1", avl1).AddTitle(LANG.EN, $"Open a Jar").AddTitle(LANG.ES, $"Abrir un frasco").AddText(LANG.EN, $"Open a tight or new jar").AddText(LANG.ES, $"Abrir un frasco estrecho o nuevo"));
            // The English and Spanish strings are set separately, so a change to the wording in
            // one language leaves the other as it was.
            AddQuestion(new PelvomexQuestion("QUICKDASH2", avl1).AddTitle(LANG.EN, $"Heavy Household Chores").AddTitle(LANG.ES, $"Tareas domésticas pesadas").AddText(LANG.EN, $"Do heavy household chores (e.g., wash walls, floors)").AddText(LANG.ES, $"Hacer tareas domésticas pesadas (por ejemplo, lavar paredes, pisos)"));
            AddQuestion(new PelvomexQuestion("QUICKDASH3", avl1).AddTitle(LANG.EN, $"Carry a Bag").AddTitle(LANG.ES, $"Llevar una bolsa").AddText(LANG.EN, $"Carry a shopping bag or briefcase").AddText(LANG.ES, $"Llevar una bolsa de compras o maletín"));
            AddQuestion(new PelvomexQuestion("QUICKDASH4", avl1).AddTitle(LANG.EN, $"Wash Your Back").AddTitle(LANG.ES, $"Lava tu espalda").AddText(LANG.EN, $"Wash your back").AddText(LANG.ES, $"Lava tu espalda"));
            AddQuestion(new PelvomexQuestion("QUICKDASH5", avl1).AddTitle(LANG.EN, $"Use a Knife").AddTitle(LANG.ES, $"Usa un cuchillo").AddText(LANG.EN, $"Use a knife to cut food").AddText(LANG.ES, $"Usa un cuchillo para cortar la comida"));
            // This item is the last one to use avl1. The wording of the scale changes from the
            // next question on.
            AddQuestion(new PelvomexQuestion("QUICKDASH6", avl1).AddTitle(LANG.EN, $"Recreational Activities").AddTitle(LANG.ES, $"Actividades recreativas").AddText(LANG.EN, $"Recreational activities in which you take some force or impact through your arm, shoulder or hand (e.g., golf, hammering, tennis, etc.)").AddText(LANG.ES, $"Actividades recreativas en las que ejerce cierta fuerza o impacto a través del brazo, hombro o mano (por ejemplo, golf, martilleo, tenis, etc.)"));
            // This scale, and the ones below, must also run 1 to 5 so every item weighs the same
            // in the score.
            var avl2 = new AnswerValueList(QuestionType.LIST_HORIZONTAL)
               .Add(new ValuePair(1).AddText(LANG.EN, $"Not\nAt All").AddText(LANG.ES, $"De ningún\nModo"))
               .Add(new ValuePair(2).AddText(LANG.EN, $"Slightly").AddText(LANG.ES, $"Ligeramente"))
               .Add(new ValuePair(3).AddText(LANG.EN, $"Moderately").AddText(LANG.ES, $"moderadamente"))
               .Add(new ValuePair(4).AddText(LANG.EN, $"Quite\na Bit").AddText(LANG.ES, $"Bastante"))
               .Add(new ValuePair(5).AddText(LANG.EN, $"Extremely").AddText(LANG.ES, $"Extremadamente"));
            // This is the only question that uses avl2.
            AddQuestion(new PelvomexQuestion("QUICKDASH7", avl2).AddTitle(LANG.EN, $"Occurrence of Pain Impacting Social Activities").AddTitle(LANG.ES, $"Ocurrencia del dolor que influye en las actividades sociales").AddText(LANG.EN, $"During the past week, to what extent has your arm, shoulder or hand problem interfered with your normal social activities with family, friends, neighbours or groups?").AddText(LANG.ES, $"Durante la semana pasada, ¿en qué medida el problema de su brazo, hombro o mano interfirió con sus actividades sociales normales con la familia, amigos, vecinos o grupos?"));
            // These labels are about limitation rather than difficulty or intensity. They still
            // run 1 to 5, so the score formula treats them just like the other items.
            var avl3 = new AnswerValueList(QuestionType.LIST_HORIZONTAL)
               .Add(new ValuePair(1).AddText(LANG.EN, $"Not Limited\nAt All").AddText(LANG.ES, $"No limitado\nEn absoluto"))
               .Add(new ValuePair(2).AddText(LANG.EN, $"Slightly\nLimited").AddText(LANG.ES, $"Un poco\nLimitado"))
               .Add(new ValuePair(3).AddText(LANG.EN, $"Moderately\nLimited").AddText(LANG.ES, $"Moderadamente\nLimitado"))
               .Add(new ValuePair(4).AddText(LANG.EN, $"Very\nLimited").AddText(LANG.ES, $"Muy\nLimitado"))
               .Add(new ValuePair(5).AddText(LANG.EN, $"Unable").AddText(LANG.ES, $"Incapaz"));
            // This is the only question that uses avl3.
            AddQuestion(new PelvomexQuestion("QUICKDASH8", avl3).AddTitle(LANG.EN, $"Occurrence of Pain Impacting Work Activities").AddTitle(LANG.ES, $"Ocurrencia de las actividades de trabajo que afectan el dolor").AddText(LANG.EN, $"During the past week, were you limited in your work or other regular daily activities as a result of your arm, shoulder or hand problem?").AddText(LANG.ES, $"Durante la semana pasada, ¿estuvo limitado en su trabajo u otras actividades diarias regulares como resultado de su problema en el brazo, el hombro o la mano?"));
            // avl4 is shared by the two symptom-severity items that follow.
            var avl4 = new AnswerValueList(QuestionType.LIST_HORIZONTAL)
               .Add(new ValuePair(1).AddText(LANG.EN, $"None").AddText(LANG.ES, $"Ninguno"))
               .Add(new ValuePair(2).AddText(LANG.EN, $"Mild").AddText(LANG.ES, $"Templado"))
               .Add(new ValuePair(3).AddText(LANG.EN, $"Moderate").AddText(LANG.ES, $"Moderar"))
               .Add(new ValuePair(4).AddText(LANG.EN, $"Severe").AddText(LANG.ES, $"Grave"))
               .Add(new ValuePair(5).AddText(LANG.EN, $"Extreme").AddText(LANG.ES, $"Extremo"));
            // QUICKDASH9 and QUICKDASH10 both take avl4, so each uses the same range of 1 to 5.
            AddQuestion(new PelvomexQuestion("QUICKDASH9", avl4).AddTitle(LANG.EN, $"Arm, Shoulder, or Hand Pain").AddTitle(LANG.ES, $"Dolor en el brazo, el hombro o la mano").AddText(LANG.EN, $"Please rate the severity of arm, shoulder or hand pain").AddText(LANG.ES, $"Por favor califique la severidad del dolor de brazo, hombro o mano"));
            AddQuestion(new PelvomexQuestion("QUICKDASH10", avl4).AddTitle(LANG.EN, $"Tingling").AddTitle(LANG.ES, $"Estremecimiento").AddText(LANG.EN, $"Please rate the severity of tingling (pins and needles) in your arm, shoulder or hand").AddText(LANG.ES, $"Evalúe la gravedad del hormigueo (alfileres y agujas) en su brazo, hombro o mano"));
            // This is the only list built as LIST_VERTICAL, and its labels have no newline. The
            // last label is a long sentence.
            var avl5 = new AnswerValueList(QuestionType.LIST_VERTICAL)
               .Add(new ValuePair(1).AddText(LANG.EN, $"No Difficulty").AddText(LANG.ES, $"Sin dificultad"))
               .Add(new ValuePair(2).AddText(LANG.EN, $"Mild Difficulty").AddText(LANG.ES, $"Dificultad leve"))
               .Add(new ValuePair(3).AddText(LANG.EN, $"Moderate Difficulty").AddText(LANG.ES, $"Dificultad Moderada"))
               .Add(new ValuePair(4).AddText(LANG.EN, $"Severe Difficulty").AddText(LANG.ES, $"Dificultad severa"))
               .Add(new ValuePair(5).AddText(LANG.EN, $"So Much Difficulty That I Can't Sleep").AddText(LANG.ES, $"Tanta dificultad que no puedo dormir"));
            // This is the eleventh and last question. The divisor of 11 in GetScore matches this
            // count.
            AddQuestion(new PelvomexQuestion("QUICKDASH11", avl5).AddTitle(LANG.EN, $"Occurrence of Pain Impacting Sleep").AddTitle(LANG.ES, $"Ocurrencia de dolor que afecta el sueño").AddText(LANG.EN, $"During the past week, how much difficulty have you had sleeping because of the pain in your arm, shoulder or hand?").AddText(LANG.ES, $"Durante la semana pasada, ¿cuánta dificultad tuvo para dormir debido al dolor en su brazo, hombro o mano?"));
            // This comes after all eleven questions are added, so each of them gets the weekly
            // hint.
            Questions.ForEach(q => q.AddHint(LANG.EN, $"Please rate your ability to do the following activities in the last week").AddHint(LANG.ES, $"Por favor califique su capacidad para hacer las siguientes actividades en la última semana"));
        }

        /// <summary>
        /// This overrides the base hook. It stores the score under the key SCORE_QUICKDASH, which
        /// is a different key from the one GetSubs uses.
        /// </summary>
        public override void FinalizeAssessment(Assessment assessment)
        {
            // The score is stored on the assessment inside a Realm write, because Realm objects
            // can only be changed within a write.
            App.RealmWrite(() =>
            {
                // The score is worked out inside the write, from the answers on the assessment at
                // that moment.
                var score = GetScore(assessment);
                // "F0" rounds to a whole number before it is saved. For example, 52.27 is stored
                // as "52" and 54.55 as "55".
                assessment.SA("SCORE_QUICKDASH", score.ToString("F0"));
            });
        }

        /// <summary>
        /// GetScore is called again here rather than reading the stored value, so the placeholder
        /// always shows the current answers.
        /// </summary>
        public override JObject GetSubs(Assessment assessment)
        {
            // Keeps the placeholders from the base class and sets the score placeholder on top.
            // Upsert replaces the value if the key already exists.
            return base.GetSubs(assessment).Upsert("_SCORE_QUICKDASH_", GetScore(assessment).ToString("F0"));
        }
        /// <summary>
        /// The result is not rounded here. Only the strings made in FinalizeAssessment and GetSubs
        /// are rounded.
        /// </summary>
        public override double GetScore(Assessment assessment)
        {
            // The total starts at 0 and gains one value from each question.
            double score = 0;
            // This sums every question in Questions, so adding a question here also changes the
            // divisor the formula needs.
            foreach (var answer in Questions)
            {
                // The loop variable holds a question, not an answer. Whatever value MeVaDo gives
                // for that Id is added to the total as it is, and the formula assumes each value
                // lies between 1 and 5. For example, a total of 34 gives 34 / 11 = 3.09, minus 1
                // is 2.09, and times 25 is 52.27.
                score += assessment.MeVaDo(answer.Id);
            }
            // Maps an average of 1 to 5 onto 0 to 100. For example, all 1s give 11 / 11 - 1 = 0,
            // so 0. All 5s give 55 / 11 - 1 = 4, so 100. A sum of 33 gives (3 - 1) × 25 = 50.
            return (score / 11 - 1) * 25;
        }
    }
}
