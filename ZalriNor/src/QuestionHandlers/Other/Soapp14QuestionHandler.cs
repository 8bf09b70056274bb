/*
 * Defines a fourteen-item questionnaire in English and Spanish and scores it by adding up the
 * chosen answer values. Every question shares one five-point answer scale valued 0 to 4. GetScore
 * is the one place the total is computed. FinalizeAssessment writes that total and a range marker
 * onto the assessment inside App.RealmWrite. GetSubs adds the same total and marker to the
 * substitutions from the base handler. Both methods split at a score of 7, so the threshold has to
 * be changed in both places together.
 */
using System.Linq;
using ZalriNor.Constants;
using static ZalriNor.Data.Utils;
using ZalriNor.Models.Question;
using ZalriNor.Models.Realm;
using Newtonsoft.Json.Linq;

namespace ZalriNor.QuestionHandlers.Other
{
    public class Soapp14QuestionHandler : AbstractPelvomexQuestionHandler
    {
        public Soapp14QuestionHandler() : base()
        {
            // One AnswerValueList instance is built once and passed to every question below, so
            // all fourteen questions offer the same five choices. The values 0 to 4 are what
            // GetScore adds up, giving a total between 0 and 56 when each question holds one of
            // these values.
            AnswerValueList answers = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(LANG.EN, "Never").AddText(LANG.ES, "Nunca"))
                .Add(new ValuePair(1).AddText(LANG.EN, "Seldom").AddText(LANG.ES, "Raramente"))
                .Add(new ValuePair(2).AddText(LANG.EN, "Sometimes").AddText(LANG.ES, "Algunas veces"))
                .Add(new ValuePair(3).AddText(LANG.EN, "Often").AddText(LANG.ES, "A menudo"))
                .Add(new ValuePair(4).AddText(LANG.EN, "Very Often").AddText(LANG.ES, "Muy a menudo"));

            // Question ids run from SOAPP14_1 to SOAPP14_14. GetScore iterates Questions, so every
            // question added here counts toward the total, and adding or removing one changes the
            // possible score range.
            this.AddQuestion(new PelvomexQuestion("SOAPP14_1", answers)
                .AddTitle(LANG.EN, "Occurrence of Mood Swings").AddTitle(LANG.ES, "Ocurrencia de cambios de humor")
                .AddText(LANG.EN, "How often do you have mood swings?").AddText(LANG.ES, "¿Con qué frecuencia tienes cambios de humor?"));
            this.AddQuestion(new PelvomexQuestion("SOAPP14_2", answers)
                .AddTitle(LANG.EN, "Occurrence of Cigarette Usage Following Waking Up").AddTitle(LANG.ES, "Ocurrencia del uso de cigarrillos después de despertarse")
                .AddText(LANG.EN, "How often do you smoke a cigarette within an hour after you wake up?").AddText(LANG.ES, "¿Con qué frecuencia fuma un cigarrillo dentro de una hora después de despertarse?"));
            this.AddQuestion(new PelvomexQuestion("SOAPP14_3", answers)
                .AddTitle(LANG.EN, "Family History with Alcohol or Drugs").AddTitle(LANG.ES, "Historia familiar con alcohol o drogas")
                .AddText(LANG.EN, "How often have any of your family members, including parents and grandparents, had a problem with alcohol or drugs?").AddText(LANG.ES, "¿Con qué frecuencia alguno de los miembros de su familia, incluidos los padres y los abuelos, ha tenido un problema con el alcohol o las drogas?"));
            this.AddQuestion(new PelvomexQuestion("SOAPP14_4", answers)
                .AddTitle(LANG.EN, "Close Friends History with Alcohol or Drugs").AddTitle(LANG.ES, "Historia de amigos cercanos con alcohol o drogas")
                .AddText(LANG.EN, "How often have any of your close friends had a problem with alcohol or drugs?").AddText(LANG.ES, "¿Con qué frecuencia alguno de sus amigos cercanos ha tenido un problema con el alcohol o las drogas?"));
            this.AddQuestion(new PelvomexQuestion("SOAPP14_5", answers)
                .AddTitle(LANG.EN, "Others Suggesting a Problem").AddTitle(LANG.ES, "Otros sugiriendo un problema")
                .AddText(LANG.EN, "How often have others suggested that you have a drug or alcohol problem?").AddText(LANG.ES, "¿Con qué frecuencia han sugerido otros que tienes un problema de drogas o alcohol?"));
            this.AddQuestion(new PelvomexQuestion("SOAPP14_6", answers)
                .AddTitle(LANG.EN, "Occurrence of Attending AA or NA Meetings").AddTitle(LANG.ES, "Ocurrencia de asistir a las reuniones de AA o NA")
                .AddText(LANG.EN, "How often have you attended an AA or NA meeting?").AddText(LANG.ES, "¿Con qué frecuencia ha asistido a una reunión de AA o NA?"));
            this.AddQuestion(new PelvomexQuestion("SOAPP14_7", answers)
                .AddTitle(LANG.EN, "Occurrence of Medication Misuse").AddTitle(LANG.ES, "Ocurrencia de mal uso de medicamentos")
                .AddText(LANG.EN, "How often have you taken medication other than the way that it was prescribed?").AddText(LANG.ES, "¿Con qué frecuencia ha tomado medicamentos distintos a la forma en que se prescribió?"));
            this.AddQuestion(new PelvomexQuestion("SOAPP14_8", answers)
                .AddTitle(LANG.EN, "Prior Alcohol or Drug Problems").AddTitle(LANG.ES, "Problemas previos de alcohol o drogas")
                .AddText(LANG.EN, "How often have you been treated for an alcohol or drug problem?").AddText(LANG.ES, "¿Con qué frecuencia ha sido tratado por un problema de alcohol o drogas?"));
            this.AddQuestion(new PelvomexQuestion("SOAPP14_9", answers)
                .AddTitle(LANG.EN, "Prior Lost or Stolen Medications").AddTitle(LANG.ES, "Medicamentos perdidos o robados previamente")
                .AddText(LANG.EN, "How often have your medications been lost or stolen?").AddText(LANG.ES, "¿Con qué frecuencia se han perdido o robado sus medicamentos?"));
            this.AddQuestion(new PelvomexQuestion("SOAPP14_10", answers)
                .AddTitle(LANG.EN, "Others Concerns with Medication Usage").AddTitle(LANG.ES, "Otras preocupaciones con el uso de medicamentos")
                .AddText(LANG.EN, "How often have others expressed concern over your use of medication?").AddText(LANG.ES, "¿Con qué frecuencia han expresado los demás su preocupación por el uso de medicamentos?"));
            this.AddQuestion(new PelvomexQuestion("SOAPP14_11", answers)
                .AddTitle(LANG.EN, "Cravings for Medications").AddTitle(LANG.ES, "Antojos de medicamentos")
                .AddText(LANG.EN, "How often have you felt a craving for medication?").AddText(LANG.ES, "¿Con qué frecuencia has sentido un deseo por la medicación?"));
            this.AddQuestion(new PelvomexQuestion("SOAPP14_12", answers)
                .AddTitle(LANG.EN, "Occurrence of Urine Screenings").AddTitle(LANG.ES, "Aparición de exámenes de orina")
                .AddText(LANG.EN, "How often have you been asked to give a urine screen for substance abuse?").AddText(LANG.ES, "¿Con qué frecuencia le han pedido que se haga un examen de orina para el abuso de sustancias?"));
            this.AddQuestion(new PelvomexQuestion("SOAPP14_13", answers)
                .AddTitle(LANG.EN, "Occurrence of Use of Illegal Drugs").AddTitle(LANG.ES, "Ocurrencia del uso de drogas ilegales")
                .AddText(LANG.EN, "How often have you used illegal drugs (for example, cocaine, etc.) in the past five years?").AddText(LANG.ES, "¿Con qué frecuencia ha usado drogas ilegales (por ejemplo, cocaína, etc.) en los últimos cinco años?"));
            this.AddQuestion(new PelvomexQuestion("SOAPP14_14", answers)
                .AddTitle(LANG.EN, "Occurrence of Legal Problems").AddTitle(LANG.ES, "Aparición de problemas legales")
                .AddText(LANG.EN, "How often, in your lifetime, have you had legal problems or been arrested?").AddText(LANG.ES, "¿Con qué frecuencia, en su vida, ha tenido problemas legales o ha sido arrestado?"));
        }

        /// <summary>
        /// Records the outcome on the assessment: the formatted total plus one of two range keys,
        /// all set inside a single App.RealmWrite callback.
        /// </summary>
        public override void FinalizeAssessment(Assessment assessment)
        {
            // The total is computed outside the App.RealmWrite callback, and the lambda captures
            // this finished value to store it.
            double score = this.GetScore(assessment);
            App.RealmWrite(() =>
            {
                // F0 formats with no decimal places, so a total of 12.0 is stored as "12".
                assessment.SA("SCORE_SOAPP", score.ToString("F0"));
                // Scores of 7 or more set the _SOAPP14_SCORERANGE_1_ key, and anything lower sets
                // _SOAPP14_SCORERANGE_0_. For example, answers of 2, 2 and 3 with the rest at 0
                // give 7, which selects the _1_ key, while 2, 2 and 2 give 6 and select the _0_
                // key.
                if (score >= 7)
                {
                    assessment.SA("_SOAPP14_SCORERANGE_1_", SELECTED_ROW);
                }
                else
                {
                    assessment.SA("_SOAPP14_SCORERANGE_0_", SELECTED_ROW);
                }
            });
        }

        public override double GetScore(Assessment assessment)
        {
            // Sums the value returned by assessment.MeVaDo for each question id, passing 0 as the
            // second argument. The result depends only on the stored answers, so
            // FinalizeAssessment and GetSubs each recompute the same total independently.
            return Questions.Sum(q => assessment.MeVaDo(q.Id, 0));
        }

        public override JObject GetSubs(Assessment assessment)
        {
            // Starts from the base handler's substitutions and adds three keys. JObject.Add throws
            // when a property name is already present, so these keys must not also appear in the
            // base result.
            JObject subs = base.GetSubs(assessment);
            double score = GetScore(assessment);
            // Uses the same threshold of 7 and the same two range keys as FinalizeAssessment, each
            // set to SELECTED_ROW.
            if (score >= 7)
            {
                subs.Add("_SOAPP14_SCORERANGE_1_", SELECTED_ROW);
            }
            else
            {
                subs.Add("_SOAPP14_SCORERANGE_0_", SELECTED_ROW);
            }
            // The total is exposed here as _SCORE_SOAPP_, with surrounding underscores, while
            // FinalizeAssessment stores it under SCORE_SOAPP; anything reading either name depends
            // on its exact spelling.
            subs.Add("_SCORE_SOAPP_", score.ToString("F0"));
            return subs;
        }
    }
}
