/*
 * Builds a 25-question dizziness questionnaire in English and Spanish, then scores an assessment
 * against it. The constructor registers questions DHI1 to DHI25, which all use one three-choice
 * answer list, and then adds the same hint to each of them. GetScore adds up the stored values of
 * those questions. GetRiskLevel and GetSubs both call GetScore and place the total in the same
 * four bands, with cut-offs at 16, 36 and 54. GetPercentRiskLevel rescales that band to a
 * fraction, and GetSubs extends the base handler's substitution object with the total, a marked
 * band row and a diagnosis label.
 */
using System.Linq;
using ZalriNor.Constants;
using ZalriNor.Models.Question;
using ZalriNor.Models.Realm;
using Newtonsoft.Json.Linq;

namespace ZalriNor.QuestionHandlers.Other
{
    /// <summary>
    /// Every override here is derived from GetScore, so changing how answers are summed changes the
    /// risk level, the percent and the substitutions together.
    /// </summary>
    public class DizzinessQuestionHandler : AbstractPelvomexQuestionHandler
    {
        /// <summary>
        /// Questions are stored in the order they are added, and GetScore walks them in that order
        /// reading each answer by q.Id. A duplicate id would therefore add the same stored answer
        /// to the total twice.
        /// </summary>
        public DizzinessQuestionHandler()
        {
            // One answer list object is built and passed to all 25 questions, so every question
            // offers the same choices with the same values: No is 0, Sometimes is 2 and Always is
            // 4. When every answer is one of these values, the total runs from 0 to 100 and is
            // always even.
            var avl = new AnswerValueList(QuestionType.LIST_HORIZONTAL)
                .Add(new ValuePair(0).AddText(LANG.EN, "No").AddText(LANG.ES, "No"))
                .Add(new ValuePair(2).AddText(LANG.EN, "Sometimes").AddText(LANG.ES, "A veces"))
                .Add(new ValuePair(4).AddText(LANG.EN, "Always").AddText(LANG.ES, "Siempre"));
            
            // Each question carries the id that GetScore later reads back, plus a short title and
            // a full question text in each of the two languages.
            AddQuestion(new PelvomexQuestion("DHI1", avl)
                .AddTitle(LANG.EN, "Looking Up")
                .AddTitle(LANG.ES, "Buscando")
                .AddText(LANG.EN, "Does looking up increase your problem?")
                .AddText(LANG.ES, "¿Mirar hacia arriba aumenta su problema?")
            );
            AddQuestion(new PelvomexQuestion("DHI2", avl)
                .AddTitle(LANG.EN, "Frustrated")
                .AddTitle(LANG.ES, "Frustrado")
                .AddText(LANG.EN, "Because of your problem, do you feel frustrated?")
                .AddText(LANG.ES, "Debido a tu problema, ¿te sientes frustrado?")
            );
            AddQuestion(new PelvomexQuestion("DHI3", avl)
                .AddTitle(LANG.EN, "Restrict Travel")
                .AddTitle(LANG.ES, "Restringir viaje")
                .AddText(LANG.EN, "Because of your problem, do you restrict your travel for business or pleasure?")
                .AddText(LANG.ES, "Debido a su problema, ¿restringe su viaje por negocios de placer?")
            );
            AddQuestion(new PelvomexQuestion("DHI4", avl)
                .AddTitle(LANG.EN, "Walking Down Supermarket")
                .AddTitle(LANG.ES, "Caminando por el supermercado")
                .AddText(LANG.EN, "Does walking down the aisle of a supermarket increase your problem?")
                .AddText(LANG.ES, "¿Caminar por el pasillo de un supermercado aumenta su problema?")
            );
            AddQuestion(new PelvomexQuestion("DHI5", avl)
                .AddTitle(LANG.EN, "In and Out of Bed")
                .AddTitle(LANG.ES, "Dentro y fuera de la cama")
                .AddText(LANG.EN, "Because of your problem, do you have difficulty getting into or out of bed?")
                .AddText(LANG.ES, "Debido a su problema, ¿tiene dificultades para meterse o salir de la cama?")
            );
            AddQuestion(new PelvomexQuestion("DHI6", avl)
                .AddTitle(LANG.EN, "Social Activities")
                .AddTitle(LANG.ES, "Actividades sociales")
                .AddText(LANG.EN, "Does your problem significantly restrict your participation in social activities, such as going out to dinner, going to movies, dancing or to parties?")
                .AddText(LANG.ES, "¿Su problema restringe significativamente su participación en actividades sociales, como salir a cenar, ir al cine, bailar o ir de fiesta?")
            );
            AddQuestion(new PelvomexQuestion("DHI7", avl)
                .AddTitle(LANG.EN, "Reading")
                .AddTitle(LANG.ES, "Leyendo")
                .AddText(LANG.EN, "Because of your problem, do you have difficulty reading?")
                .AddText(LANG.ES, "Debido a su problema, ¿tiene dificultades para leer?")
            );
            AddQuestion(new PelvomexQuestion("DHI8", avl)
                .AddTitle(LANG.EN, "Amibitious Activities")
                .AddTitle(LANG.ES, "Actividades ambiciosas")
                .AddText(LANG.EN, "Does performing more ambitious activities like sports, dancing, and household chores, such as sweeping or putting dishes away; increase your problem?")
                .AddText(LANG.ES, "Realiza actividades más ambiciosas como deportes, baile y quehaceres domésticos, como barrer o guardar platos; aumenta tu problema?")
            );
            AddQuestion(new PelvomexQuestion("DHI9", avl)
                .AddTitle(LANG.EN, "Leave Home Alone")
                .AddTitle(LANG.ES, "Salir solo de casa")
                .AddText(LANG.EN, "Because of your problem, are you afraid to leave your home without having someone accompany you?")
                .AddText(LANG.ES, "Debido a su problema, ¿tiene miedo de salir de su casa sin que alguien lo acompañe?")
            );
            AddQuestion(new PelvomexQuestion("DHI10", avl)
                .AddTitle(LANG.EN, "Embarrassed")
                .AddTitle(LANG.ES, "Desconcertado")
                .AddText(LANG.EN, "Because of your problem, have you been embarrassed in front of others?")
                .AddText(LANG.ES, "Debido a tu problema, ¿te has avergonzado frente a otros?")
            );
            AddQuestion(new PelvomexQuestion("DHI11", avl)
                .AddTitle(LANG.EN, "Quick Head Movements")
                .AddTitle(LANG.ES, "Movimientos rápidos de cabeza")
                .AddText(LANG.EN, "Do quick movements of your head increase your problem?")
                .AddText(LANG.ES, "¿Los movimientos rápidos de su cabeza aumentan su problema?")
            );
            AddQuestion(new PelvomexQuestion("DHI12", avl)
                .AddTitle(LANG.EN, "Heights")
                .AddTitle(LANG.ES, "Alturas")
                .AddText(LANG.EN, "Because of your problem, do you avoid heights?")
                .AddText(LANG.ES, "Debido a tu problema, ¿evitas las alturas?")
            );
            AddQuestion(new PelvomexQuestion("DHI13", avl)
                .AddTitle(LANG.EN, "Turning Over in Bed")
                .AddTitle(LANG.ES, "Voltearse en la cama")
                .AddText(LANG.EN, "Does turning over in bed increase your problem?")
                .AddText(LANG.ES, "¿Voltearse en la cama aumenta su problema?")
            );
            AddQuestion(new PelvomexQuestion("DHI14", avl)
                .AddTitle(LANG.EN, "Strenuous Housework")
                .AddTitle(LANG.ES, "Tareas domésticas extenuantes")
                .AddText(LANG.EN, "Because of your problem, is it difficult for you to do strenuous housework or yard work?")
                .AddText(LANG.ES, "Debido a su problema, ¿le resulta difícil realizar tareas domésticas extenuantes o trabajos de jardinería?")
            );
            AddQuestion(new PelvomexQuestion("DHI15", avl)
                .AddTitle(LANG.EN, "Intoxicated")
                .AddTitle(LANG.ES, "Embriagado")
                .AddText(LANG.EN, "Because of your problem, are you afraid people may think that you are intoxicated?")
                .AddText(LANG.ES, "Debido a su problema, ¿tiene miedo de que la gente piense que está intoxicado?")
            );
            AddQuestion(new PelvomexQuestion("DHI16", avl)
                .AddTitle(LANG.EN, "Walk By Yourself")
                .AddTitle(LANG.ES, "Caminar solo")
                .AddText(LANG.EN, "Because of your problem, is it difficult for you to go for a walk by yourself?")
                .AddText(LANG.ES, "Debido a su problema, ¿le resulta difícil salir a caminar solo?")
            );
            AddQuestion(new PelvomexQuestion("DHI17", avl)
                .AddTitle(LANG.EN, "Walking Down Sidewalk")
                .AddTitle(LANG.ES, "Caminando por la acera")
                .AddText(LANG.EN, "Does walking down a sidewalk increase your problem?")
                .AddText(LANG.ES, "¿Caminar por una acera aumenta su problema?")
            );
            AddQuestion(new PelvomexQuestion("DHI18", avl)
                .AddTitle(LANG.EN, "Difficulty Concentrating")
                .AddTitle(LANG.ES, "Dificultad para concentrarse")
                .AddText(LANG.EN, "Because of your problem, is it difficult for you to concentrate?")
                .AddText(LANG.ES, "Debido a su problema, ¿le resulta difícil concentrarse?")
            );
            AddQuestion(new PelvomexQuestion("DHI19", avl)
                .AddTitle(LANG.EN, "Walk in the Dark")
                .AddTitle(LANG.ES, "Caminar en la escuridad")
                .AddText(LANG.EN, "Because of your problem, is it difficult for you to walk around your house in the dark?")
                .AddText(LANG.ES, "Debido a su problema, ¿le resulta difícil caminar por su casa en la oscuridad?")
            );
            AddQuestion(new PelvomexQuestion("DHI20", avl)
                .AddTitle(LANG.EN, "Home Alone")
                .AddTitle(LANG.ES, "Solo en casa")
                .AddText(LANG.EN, "Because of your problem, are you afraid to stay home alone?")
                .AddText(LANG.ES, "Debido a su problema, ¿tiene miedo de quedarse solo en casa?")
            );
            AddQuestion(new PelvomexQuestion("DHI21", avl)
                .AddTitle(LANG.EN, "Handicapped")
                .AddTitle(LANG.ES, "Minusválido")
                .AddText(LANG.EN, "Because of your problem, do you feel handicapped?")
                .AddText(LANG.ES, "Debido a su problema, ¿se siente discapacitado?")
            );
            AddQuestion(new PelvomexQuestion("DHI22", avl)
                .AddTitle(LANG.EN, "Stress on Relationships")
                .AddTitle(LANG.ES, "Estrés en las relaciones")
                .AddText(LANG.EN, "Has your problem placed stress on your relationship with members of your family or friends?")
                .AddText(LANG.ES, "¿Su problema ha puesto énfasis en su relación con miembros de su familia o amigos?")
            );
            AddQuestion(new PelvomexQuestion("DHI23", avl)
                .AddTitle(LANG.EN, "Depressed")
                .AddTitle(LANG.ES, "Deprimido")
                .AddText(LANG.EN, "Because of your problem, are you depressed?")
                .AddText(LANG.ES, "Debido a tu problema, ¿estás deprimido?")
            );
            AddQuestion(new PelvomexQuestion("DHI24", avl)
                .AddTitle(LANG.EN, "Interfere with Job")
                .AddTitle(LANG.ES, "Interferir con el trabajo")
                .AddText(LANG.EN, "Does your problem interfere with your job or household responsibilities?")
                .AddText(LANG.ES, "¿Su problema interfiere con su trabajo o las responsabilidades del hogar?")
            );
            // DHI25 is the last question. Adding another question with this list raises the
            // highest possible total by 4, but the band cut-offs in GetRiskLevel and GetSubs stay
            // where they are.
            AddQuestion(new PelvomexQuestion("DHI25", avl)
                .AddTitle(LANG.EN, "Bending Over")
                .AddTitle(LANG.ES, "Agachado")
                .AddText(LANG.EN, "Does bending over increase your problem?")
                .AddText(LANG.ES, "¿Agacharse aumenta tu problema?")
            );

            // This loop must come after all the AddQuestion calls because it walks the Questions
            // list as it stands at that moment; a question added after the loop would get no hint.
            // Hints are attached only in English and Spanish, the same two languages used for the
            // titles and texts.
            Questions.ForEach((q) => { 
                q.AddHint(LANG.EN, "Answer each question as it pertains to your dizziness problem")
                .AddHint(LANG.ES, "Responda cada pregunta en relación con su problema de mareos");
            });
        }

        /// <summary>
        /// Divides the band from GetRiskLevel by 3.0, the highest band, so the result is 0, 1/3,
        /// 2/3 or 1. For example, a total of 40 falls in band 2 and yields about 0.667. The 3.0
        /// literal keeps the division in floating point instead of integer division.
        /// </summary>
        public override double GetPercentRiskLevel(Assessment assessment)
        {
            return GetRiskLevel(assessment) / 3.0;
        }

        /// <summary>
        /// Places the total in band 0 to 3 by testing the highest cut-off first, so each total
        /// lands in exactly one band. The tests use &gt;=, so a total of exactly 16, 36 or 54
        /// belongs to the higher band. These cut-offs repeat the ones in GetSubs and must be
        /// changed in both places together.
        /// </summary>
        public override int GetRiskLevel(Assessment assessment)
        {
            var final = GetScore(assessment);
           
            // Example: ten Sometimes answers (20) plus five Always answers (20) give a total of
            // 40. That fails the >= 54 test, passes >= 36, and returns 2.
            if (final >= 54)
            {
                return 3;
            }
            else if (final >= 36)
            {
                return 2;
            }
            else if (final >= 16)
            {
                return 1;
            }

            // Totals below 16 reach this line.
            return 0;
        }
      
        /// <summary>
        /// Starts from the base handler's substitution object and adds keys to it. Because
        /// JObject.Add throws when a property already exists, none of the keys added here may
        /// already be set by the base.
        /// </summary>
        public override JObject GetSubs(Assessment assessment)
        {
            var subs = base.GetSubs(assessment);
            // GetScore is called again here instead of reusing GetRiskLevel, so the cascade below
            // works from the total directly, with the same cut-offs as GetRiskLevel.
            var final = GetScore(assessment);

            // F0 formats the double with no decimals; for example, 40.0 is written as "40".
            subs.Add("_SCORE_DHI_", final.ToString("F0"));
           
            // Each call adds exactly one range key and one diagnosis label, chosen by the same
            // highest-first cascade as GetRiskLevel. Band 3 gives Severe, band 2 Moderate, band 1
            // Mild and band 0 Minimal. The range keys of the bands that were not chosen are left
            // out of the object entirely.
            if (final >= 54)
            {
                subs.Add("_DHISCORERANGE_3_", SELECTED_ROW);
                subs.Add("_DHIPROVISIONALDIAGNOSIS_", "Severe Handicap");
            }
            else if (final >= 36)
            {
                subs.Add("_DHISCORERANGE_2_", SELECTED_ROW);
                subs.Add("_DHIPROVISIONALDIAGNOSIS_", "Moderate Handicap");
            }
            else if (final >= 16)
            {
                subs.Add("_DHISCORERANGE_1_", SELECTED_ROW);
                subs.Add("_DHIPROVISIONALDIAGNOSIS_", "Mild Handicap");
            }
            else
            {
                subs.Add("_DHISCORERAND_0_", SELECTED_ROW);
                subs.Add("_DHIPROVISIONALDIAGNOSIS_", "Minimal Handicap");
            }

            return subs;
        }

        /// <summary>
        /// Sums over the registered questions, not over every stored measurement, so answers stored
        /// under other ids never count. Each answer is read through MeVaDo with 0 as the second
        /// argument.
        /// </summary>
        public override double GetScore(Assessment assessment)
        {
            return Questions.Sum(q => assessment.MeVaDo(q.Id, 0));
        }
    }
}
