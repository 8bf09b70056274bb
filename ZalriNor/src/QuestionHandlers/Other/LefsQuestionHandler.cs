/*
 * Defines twenty questions on lower-limb activities. All of them share one five-step answer scale,
 * valued from 4 (no difficulty) down to 0 (extreme difficulty or unable). GetScore adds up the
 * values of all the questions. FinalizeAssessment stores that total on the assessment as
 * SCORE_LEFS inside a realm write. GetSubs extends the base result with a key for each answer and
 * the same total under _SCORE_LEFS_.
 */
using ZalriNor.Constants;
using static ZalriNor.Data.Utils;
using ZalriNor.Extensions;
using ZalriNor.Models.Question;
using ZalriNor.Models.Realm;
using Newtonsoft.Json.Linq;
using System.Linq;

namespace ZalriNor.QuestionHandlers.Other {
    /// <summary>
    /// Holds no fields of its own; the score is recomputed from the assessment each time it is
    /// needed instead of being cached.
    /// </summary>
    public class LefsQuestionHandler : AbstractPelvomexQuestionHandler {

        /// <summary>
        /// All twenty questions share the single AnswerValueList a, so editing it changes the
        /// choices of every question. GetScore adds the numeric values, not the display positions;
        /// the list shows 4 at the top down to 0 at the bottom.
        /// </summary>
        public LefsQuestionHandler() {
            var a = new AnswerValueList(QuestionType.LIST_VERTICAL)
            .Add(new ValuePair(4).AddText(LANG.EN, "No Difficulty")
            .AddText(LANG.ES, "Sin dificultad"))
            .Add(new ValuePair(3).AddText(LANG.EN, "A Little Bit Of Difficulty")
            .AddText(LANG.ES, "Un poco de dificultad"))
            .Add(new ValuePair(2).AddText(LANG.EN, "Moderate Difficulty")
            .AddText(LANG.ES, "Dificultad moderada"))
            .Add(new ValuePair(1).AddText(LANG.EN, "Quite A Bit Of Difficulty")
            .AddText(LANG.ES, "Bastante dificultad"))
            .Add(new ValuePair(0).AddText(LANG.EN, "Extreme Difficulty Or Unable To Perform Activity")
            .AddText(LANG.ES, "Dificultad extrema o incapaz de realizar actividad."));
            AddQuestion(new PelvomexQuestion("LEFS1", a).AddTitle(LANG.EN, "Usual Work")
            .AddTitle(LANG.ES, "Trabajo habitual")
            .AddText(LANG.EN, "Any of your usual work, housework or school activities")
            .AddText(LANG.ES, "Cualquiera de tus trabajos habituales, tareas domésticas o actividades escolares"));
            AddQuestion(new PelvomexQuestion("LEFS2", a).AddTitle(LANG.EN, "Usual Hobbies")
            .AddTitle(LANG.ES, "Aficiones habituales")
            .AddText(LANG.EN, "Your usual hobbies, recreational or sporting activities")
            .AddText(LANG.ES, "Tus aficiones habituales, actividades recreativas o deportivas"));
            AddQuestion(new PelvomexQuestion("LEFS3", a).AddTitle(LANG.EN, "Bath")
            .AddTitle(LANG.ES, "Bañera")
            .AddText(LANG.EN, "Getting into or out of the bath")
            .AddText(LANG.ES, "Entrar o salir del baño"));
            AddQuestion(new PelvomexQuestion("LEFS4", a).AddTitle(LANG.EN, "Walking")
            .AddTitle(LANG.ES, "Para caminar")
            .AddText(LANG.EN, "Walking between rooms")
            .AddText(LANG.ES, "Caminando entre habitaciones"));
            AddQuestion(new PelvomexQuestion("LEFS5", a).AddTitle(LANG.EN, "Shoes and Socks")
            .AddTitle(LANG.ES, "Zapatos y calcetines")
            .AddText(LANG.EN, "Putting on your shoes or socks")
            .AddText(LANG.ES, "Poner en tus zapatos o calcetines"));
            AddQuestion(new PelvomexQuestion("LEFS6", a).AddTitle(LANG.EN, "Squatting")
            .AddTitle(LANG.ES, "Allanamiento")
            .AddText(LANG.EN, "Squatting")
            .AddText(LANG.ES, "Allanamiento"));
            AddQuestion(new PelvomexQuestion("LEFS7", a).AddTitle(LANG.EN, "Lifting")
            .AddTitle(LANG.ES, "Levantamiento")
            .AddText(LANG.EN, "Lifting an object, like a bag of groceries from the floor")
            .AddText(LANG.ES, "Levantar un objeto, como una bolsa de comestibles del piso"));
            AddQuestion(new PelvomexQuestion("LEFS8", a).AddTitle(LANG.EN, "Light Activities")
            .AddTitle(LANG.ES, "Actividades ligeras")
            .AddText(LANG.EN, "Performing light activities around your home")
            .AddText(LANG.ES, "Realizar actividades ligeras alrededor de tu casa"));
            AddQuestion(new PelvomexQuestion("LEFS9", a).AddTitle(LANG.EN, "Heavy Activities")
            .AddTitle(LANG.ES, "Actividades pesadas")
            .AddText(LANG.EN, "Performing heavy activities around your home")
            .AddText(LANG.ES, "Realizar actividades pesadas alrededor de su hogar"));
            AddQuestion(new PelvomexQuestion("LEFS10", a).AddTitle(LANG.EN, "Getting in Car")
            .AddTitle(LANG.ES, "Meterse en coche")
            .AddText(LANG.EN, "Getting into or out of a car")
            .AddText(LANG.ES, "Entrar o salir de un carro"));
            AddQuestion(new PelvomexQuestion("LEFS11", a).AddTitle(LANG.EN, "Walking Two Blocks")
            .AddTitle(LANG.ES, "Caminando 2 cuadras")
            .AddText(LANG.EN, "Walking 2 blocks")
            .AddText(LANG.ES, "Caminando 2 cuadras"));
            AddQuestion(new PelvomexQuestion("LEFS12", a).AddTitle(LANG.EN, "Walking a mile")
            .AddTitle(LANG.ES, "Caminando una milla")
            .AddText(LANG.EN, "Walking a mile")
            .AddText(LANG.ES, "Caminando una milla"));
            AddQuestion(new PelvomexQuestion("LEFS13", a).AddTitle(LANG.EN, "Ten Stairs")
            .AddTitle(LANG.ES, "Diez escaleras")
            .AddText(LANG.EN, "Going up or down 10 stairs (about 1 flight of stairs)")
            .AddText(LANG.ES, "Subiendo o bajando 10 escaleras (aproximadamente 1 tramo de escaleras)"));
            AddQuestion(new PelvomexQuestion("LEFS14", a).AddTitle(LANG.EN, "Standing")
            .AddTitle(LANG.ES, "En pie")
            .AddText(LANG.EN, "Standing for 1 hour")
            .AddText(LANG.ES, "De pie por 1 hora"));
            AddQuestion(new PelvomexQuestion("LEFS15", a).AddTitle(LANG.EN, "Sitting")
            .AddTitle(LANG.ES, "Sentado")
            .AddText(LANG.EN, "Sitting for 1 hour")
            .AddText(LANG.ES, "Sentado durante 1 hora"));
            AddQuestion(new PelvomexQuestion("LEFS16", a).AddTitle(LANG.EN, "Even Running")
            .AddTitle(LANG.ES, "Incluso corriendo")
            .AddText(LANG.EN, "Running on even ground")
            .AddText(LANG.ES, "Corriendo en terreno plano"));
            AddQuestion(new PelvomexQuestion("LEFS17", a).AddTitle(LANG.EN, "Uneven Running")
            .AddTitle(LANG.ES, "Funcionamiento desigual")
            .AddText(LANG.EN, "Running on uneven ground")
            .AddText(LANG.ES, "Corriendo en terreno desigual"));
            AddQuestion(new PelvomexQuestion("LEFS18", a).AddTitle(LANG.EN, "Sharp Turns")
            .AddTitle(LANG.ES, "Curvas cerradas")
            .AddText(LANG.EN, "Making sharp turns while running fast")
            .AddText(LANG.ES, "Hacer giros bruscos mientras se ejecuta rápido"));
            AddQuestion(new PelvomexQuestion("LEFS19", a).AddTitle(LANG.EN, "Hopping")
            .AddTitle(LANG.ES, "Saltando")
            .AddText(LANG.EN, "Hopping")
            .AddText(LANG.ES, "Saltando"));
            AddQuestion(new PelvomexQuestion("LEFS20", a).AddTitle(LANG.EN, "Rolling Over")
            .AddTitle(LANG.ES, "Rodando sobre")
            .AddText(LANG.EN, "Rolling over in bed")
            .AddText(LANG.ES, "Rodando sobre la cama"));
            // This runs after every AddQuestion call so that it reaches all twenty questions; a
            // question added after this line would get no hint.
            Questions.ForEach(q => q.AddHint(LANG.EN, "Today, do you or would you have any difficulty at all with...")
                .AddHint(LANG.ES, "Hoy en día, ¿tiene alguna dificultad con usted?"));
        }

        /// <summary>
        /// The total is worked out and stored inside the App.RealmWrite delegate, and SA receives
        /// it as text.
        /// </summary>
        public override void FinalizeAssessment(Assessment assessment) {
            App.RealmWrite(() => {
                var score = GetScore(assessment);
                // F0 formats the double with no decimal places, so a total of 57.0 is written as
                // "57".
                assessment.SA("SCORE_LEFS", score.ToString("F0"));
            });
        }

        /// <summary>
        /// Sums the value of each question, passing 0 to MeVaDo. With every answer on the 0–4
        /// scale, the total runs from 0 to 80. For example, twelve questions at 4 and eight at 2
        /// give 48 + 16 = 64.
        /// </summary>
        public override double GetScore(Assessment assessment) {
            return Questions.Sum(q => assessment.MeVaDo(q.Id, 0));
        }

        /// <summary>
        /// Starts from the object returned by base.GetSubs and adds to it, unlike handlers that
        /// build a new JObject.
        /// </summary>
        public override JObject GetSubs(Assessment assessment) {
            var subs = base.GetSubs(assessment);
            Questions.ForEach(q => {
                // Upsert is used instead of Add because the object came from base.GetSubs, and Add
                // throws on a key it already holds. For example, LEFS7 answered "Moderate
                // Difficulty" gives "_LEFS7_2_".
                subs.Upsert(string.Format("_{0}_{1}_", q.Id, assessment.MeVaDo(q.Id, -1)), SELECTED_ITEM);
            });
            // This uses plain Add, so "_SCORE_LEFS_" must not already be in the base result. The
            // score is recomputed with GetScore here instead of being read from SCORE_LEFS.
            subs.Add("_SCORE_LEFS_", GetScore(assessment).ToString("F0"));
            return subs;
        }
    }
}
