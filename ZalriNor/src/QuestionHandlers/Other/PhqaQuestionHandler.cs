/*
 * Sets up a nine-item adolescent depression questionnaire and turns its answers into a total
 * score, a severity band and report placeholders. The constructor registers the questions, and all
 * of them share one four-choice answer list. GetScore sums the chosen values. FinalizeAssessment
 * and GetSubs each call GetScore and pick one of five bands with the same cut-offs of 20, 15, 10
 * and 5. FinalizeAssessment stores the score and band key on the assessment inside App.RealmWrite.
 * GetSubs only builds a new JObject of cell markers, the score and the band key. Because both
 * methods recompute the score, the stored and reported bands match only if the answers are
 * unchanged between the two calls.
 */
using System;
using System.Linq;
using ZalriNor.Constants;
using static ZalriNor.Data.Utils;
using ZalriNor.Models.Question;
using ZalriNor.Models.Realm;
using Newtonsoft.Json.Linq;

namespace ZalriNor.QuestionHandlers.Other
{
    /// <summary>
    /// Adolescent nine-item version: same 0 to 3 answers and 0 to 27 range, a seven-day hint, and
    /// item order that differs from the nine-item form.
    /// </summary>
    public class PhqaQuestionHandler : AbstractPelvomexQuestionHandler
    {
        /// <summary>
        /// The same AnswerValueList instance is passed to every question, so each item offers the
        /// same values 0 to 3, and those values are what MeVaDo later reads back.
        /// </summary>
        public PhqaQuestionHandler()
        {
            // The answer values are the points summed by GetScore; the English labels differ from
            // the other forms only in capital letters.
            var answer = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(LANG.EN, "Not At All").AddText(LANG.ES, "Ningún día"))
                .Add(new ValuePair(1).AddText(LANG.EN, "Several Days").AddText(LANG.ES, "Varios días"))
                .Add(new ValuePair(2).AddText(LANG.EN, "More Than Half the Days").AddText(LANG.ES, "Más de la mitad de los días"))
                .Add(new ValuePair(3).AddText(LANG.EN, "Nearly Every Day").AddText(LANG.ES, "Casi todos los días"));

            // The ids PHQA1 to PHQA9 are the keys read through MeVaDo and also appear in the cell
            // markers built by GetSubs, such as "_PHQA1_2_". Renaming an id changes both the
            // stored answer lookup and the placeholder name.
            AddQuestion(new PelvomexQuestion("PHQA1", answer)
                .AddTitle(LANG.EN, "Feeling down, depressed or hopeless")
                .AddTitle(LANG.ES, "Sentirse deprimido o desesperado")
                .AddText(LANG.EN, "Have you felt down, depressed or hopeless?")
                .AddText(LANG.ES, "Se ha sentido triste, deprimido(a) o sin esperanzas"));

            AddQuestion(new PelvomexQuestion("PHQA2", answer)
                .AddTitle(LANG.EN, "Interest or pleasure in doing things")
                .AddTitle(LANG.ES, "Interés o placer en hacer cosas")
                .AddText(LANG.EN, "Have you had little or no pleasure in doing things?")
                .AddText(LANG.ES, "Poco interés o placer en hacer cosas"));

            AddQuestion(new PelvomexQuestion("PHQA3", answer)
                .AddTitle(LANG.EN, "Trouble falling asleep")
                .AddTitle(LANG.ES, "Problemas para conciliar el sueño")
                .AddText(LANG.EN, "Have you had trouble falling asleep, staying asleep, or sleeping too much?")
                .AddText(LANG.ES, "Ha tenido dificultad para quedarse o permanecer dormido(a), o ha dormido demasiado"));

            AddQuestion(new PelvomexQuestion("PHQA4", answer)
                .AddTitle(LANG.EN, "Poor appetite or overeating")
                .AddTitle(LANG.ES, "Pobre apetito o comer en exceso")
                .AddText(LANG.EN, "Have you had a poor appetite or overate?")
                .AddText(LANG.ES, "Sin apetito o ha comido en exceso"));

            AddQuestion(new PelvomexQuestion("PHQA5", answer)
                .AddTitle(LANG.EN, "Feeling tired")
                .AddTitle(LANG.ES, "Sensación de cansancio")
                .AddText(LANG.EN, "Have you felt tired or had little energy?")
                .AddText(LANG.ES, "Se ha sentido cansado(a) o con poca energía"));

            AddQuestion(new PelvomexQuestion("PHQA6", answer)
                .AddTitle(LANG.EN, "Feeling bad about yourself")
                .AddTitle(LANG.ES, "Sintiéndose mal contigo mismo")
                .AddText(LANG.EN, "Have you felt bad about yourself - or that you’re a failure or have let yourself or your family down?")
                .AddText(LANG.ES, "Se ha sentido mal con usted mismo(a) – o que es un fracaso o que ha quedado mal con usted mismo(a) o con su familia"));

            AddQuestion(new PelvomexQuestion("PHQA7", answer)
                .AddTitle(LANG.EN, "Trouble concentrating on things")
                .AddTitle(LANG.ES, "Problemas para concentrarse en las cosas")
                .AddText(LANG.EN, "Have you had trouble concentrating on things, such as reading the newspaper or watching television?")
                .AddText(LANG.ES, "Ha tenido dificultad para concentrarse en ciertas actividades, tales como leer el periódico o ver la televisión"));

            AddQuestion(new PelvomexQuestion("PHQA8", answer)
                .AddTitle(LANG.EN, "Moving slowly or being restless")
                .AddTitle(LANG.ES, "Moverse despacio o estar inquieto")
                .AddText(LANG.EN, "Have you been moving or speaking so slowly that other people could have noticed? Or, the opposite - being so fidgety or restless that you have been moving around a lot more than usual?")
                .AddText(LANG.ES, "¿Se ha movido o hablado tan lento que otras personas podrían haberlo notado? o lo contrario – muy inquieto(a)  o agitado(a) que ha estado moviéndose mucho más de  lo normal"));

            // PHQA9 is summed like any other item, and nothing in this class lets its answer
            // change the score or the band.
            AddQuestion(new PelvomexQuestion("PHQA9", answer)
                .AddTitle(LANG.EN, "Thoughts of hurting yourself")
                .AddTitle(LANG.ES, "Pensamientos de lastimarte")
                .AddText(LANG.EN, "Have you had thoughts that you would be better off dead or of hurting yourself in some way?")
                .AddText(LANG.ES, "Pensamientos de que estaría mejor muerto(a) o de lastimarse de alguna manera"));

            // Added after all questions, so each one shows the seven-day period.
            this.Questions.ForEach(q => q.AddHint(LANG.EN, "Over the last 7 days")
                .AddHint(LANG.ES, "En los últimos 7 días"));
        }

        /// <summary>
        /// Saves the score and one band key inside a single Realm write; the cut-offs must match
        /// GetSubs.
        /// </summary>
        public override void FinalizeAssessment(Assessment assessment)
        {
            // The score is computed before the write begins, so the lambda only stores values.
            var score = GetScore(assessment);

            App.RealmWrite(() =>
            {
                // "F0" prints the double with no decimals, so a total of 12 is stored as "12".
                assessment.SA("SCORE_PHQA", score.ToString("F0"));

                // With a score of 12, only "_PHQASCORERANGE_2_" is set.
                if (score >= 20)
                {
                    // Only the chosen branch writes a key; this lambda does not clear the other
                    // four band keys.
                    assessment.SA("_PHQASCORERANGE_4_", SELECTED_ROW);
                }
                else if (score >= 15)
                {
                    assessment.SA("_PHQASCORERANGE_3_", SELECTED_ROW);
                }
                else if (score >= 10)
                {
                    assessment.SA("_PHQASCORERANGE_2_", SELECTED_ROW);
                }
                else if (score >= 5)
                {
                    assessment.SA("_PHQASCORERANGE_1_", SELECTED_ROW);
                }
                else
                {
                    // Scores 0 to 4 land here. This includes an assessment with no answers,
                    // because GetScore counts each missing answer as 0.
                    assessment.SA("_PHQASCORERANGE_0_", SELECTED_ROW);
                }
            });
        }

        /// <summary>
        /// Adds no risk level, guidance or suicidal-thought warning, even though PHQA9 asks about
        /// self-harm.
        /// </summary>
        public override JObject GetSubs(Assessment assessment)
        {
            // The object starts empty. JObject.Add throws on a duplicate key, so each question id
            // must appear only once.
            var subs = new JObject();

            // An unanswered item gives a key ending in "_-1_", which matches no answer cell, so no
            // cell is marked for that question.
            Questions.ForEach(q => subs.Add($"_{q.Id}_{assessment.MeVaDo(q.Id, -1)}_", SELECTED_COLUMN));

            // The score is recomputed here instead of being read from SCORE_PHQA, so the report
            // reflects the current answers even if FinalizeAssessment has not run.
            var score = GetScore(assessment);

            // Only one score key is written, unlike the two spellings in the other forms.
            subs.Add("_SCORE_PHQA_", score.ToString("F0"));

            // With a score of 17, the first test fails and the second passes, so only
            // "_PHQASCORERANGE_3_" is added.
            if (score >= 20)
            {
                subs.Add("_PHQASCORERANGE_4_", SELECTED_ROW);
            }
            else if (score >= 15)
            {
                subs.Add("_PHQASCORERANGE_3_", SELECTED_ROW);
            }
            else if (score >= 10)
            {
                subs.Add("_PHQASCORERANGE_2_", SELECTED_ROW);
            }
            else if (score >= 5)
            {
                subs.Add("_PHQASCORERANGE_1_", SELECTED_ROW);
            }
            else
            {
                subs.Add("_PHQASCORERANGE_0_", SELECTED_ROW);
            }

            // With the nine constructor questions, the result holds nine cell markers, one score
            // key and one band key.
            return subs;
        }

        /// <summary>
        /// Every question counts, and unanswered ones add 0.
        /// </summary>
        public override double GetScore(Assessment assessment)
        {
            // Each item contributes at most 3, so nine items give 0 to 27. For example, answering
            // "Several Days" to every item gives 9, which falls in band 1.
            return Questions.Sum(q => assessment.MeVaDo(q.Id, 0));
        }
    }
}
