/*
 * Registers a ten-item screening questionnaire answered through YesNo, with English and Spanish
 * text, and maps the summed answers to one of five score ranges. The constructor builds ids
 * DAST101 to DAST1010 and then gives every registered question the same past-12-months hint.
 * GetScore feeds FinalizeAssessment, GetSubs and GetScoreRangeTextForReporting, and each of these
 * repeats the thresholds 9, 6, 3 and 1 to pick range 4 down to 0. Those cut-offs must change in
 * all three together.
 */
using ZalriNor.Constants;
using static ZalriNor.Data.Utils;
using ZalriNor.Models.Realm;
using ZalriNor.Models.Question;
using Newtonsoft.Json.Linq;
using System.Linq;

namespace ZalriNor.QuestionHandlers.Other
{
    public class Dast10QuestionHandler : AbstractPelvomexQuestionHandler
    {

        public Dast10QuestionHandler()
        {
            // Ids come from string concatenation, so "DAST10" + 1 is DAST101 and "DAST10" + 10 is
            // DAST1010. All ten stay distinct, which keeps the answer keys in GetSubs unique.
            AddQuestion(new PelvomexQuestion("DAST10" + 1, YesNo)
                .AddTitle(LANG.EN, "Drugs used other than medical reasons")
                .AddTitle(LANG.ES, "Drogas usadas que no sean razones médicas")
                .AddText(LANG.EN, "Have you used drugs other than those required for medical reasons?")
                .AddText(LANG.ES, "¿Ha utilizado medicamentos distintos de los necesarios por motivos médicos?"));

            AddQuestion(new PelvomexQuestion("DAST10" + 2, YesNo)
                .AddTitle(LANG.EN, "Abuse of drugs")
                .AddTitle(LANG.ES, "Abuso de drogas")
                .AddText(LANG.EN, "Do you abuse more than one drug at a time?")
                .AddText(LANG.ES, "¿Abusa de más de una droga a la vez?"));

            AddQuestion(new PelvomexQuestion("DAST10" + 3, YesNo)
                .AddTitle(LANG.EN, "Ability to stop taking drugs")
                .AddTitle(LANG.ES, "Capacidad de dejar de tomar drogas")
                .AddText(LANG.EN, "Are you unable to stop abusing drugs when you want to?")
                .AddText(LANG.ES, "¿No puede dejar de usar drogas cuando quiere?"));

            AddQuestion(new PelvomexQuestion("DAST10" + 4, YesNo)
                .AddTitle(LANG.EN, "Blackouts or flashbacks")
                .AddTitle(LANG.ES, "Pérdidas o retrocesos")
                .AddText(LANG.EN, "Have you had blackouts or flashbacks as a result of drug use?")
                .AddText(LANG.ES, "¿Ha experimentado pérdida temporal de la memoria o reviviscencias en forma de imágenes, sonidos, olores o sentimientos como resultado del uso de drogas?"));

            AddQuestion(new PelvomexQuestion("DAST10" + 5, YesNo)
                .AddTitle(LANG.EN, "Guilt with drugs")
                .AddTitle(LANG.ES, "Culpa con drogas")
                .AddText(LANG.EN, "Do you ever feel bad or guilty about your drug use?")
                .AddText(LANG.ES, "¿En ocasiones se siente mal o culpable por su uso de drogas?"));

            AddQuestion(new PelvomexQuestion("DAST10" + 6, YesNo)
                .AddTitle(LANG.EN, "Spouse's or parents' concerns")
                .AddTitle(LANG.ES, "Preocupaciones del cónyuge o de los padres")
                .AddText(LANG.EN, "Does your spouse (or parents) ever complain about your involvement with drugs?")
                .AddText(LANG.ES, "¿Se quejan alguna vez su cónyuge (o padres) por su implicación con las drogas?"));

            AddQuestion(new PelvomexQuestion("DAST10" + 7, YesNo)
                .AddTitle(LANG.EN, "Neglect because of drugs")
                .AddTitle(LANG.ES, "Descuido debido a las drogas")
                .AddText(LANG.EN, "Have you neglected your family because of your use of drugs?")
                .AddText(LANG.ES, "¿Ha descuidado a su familia debido a su uso de drogas?"));

            AddQuestion(new PelvomexQuestion("DAST10" + 8, YesNo)
                .AddTitle(LANG.EN, "Illegal activities to obtain drugs")
                .AddTitle(LANG.ES, "Actividades ilegales para obtener drogas")
                .AddText(LANG.EN, "Have you engaged in illegal activities in order to obtain drugs?")
                .AddText(LANG.ES, "¿Ha participado en actividades ilegales a fin de obtener drogas?"));

            AddQuestion(new PelvomexQuestion("DAST10" + 9, YesNo)
                .AddTitle(LANG.EN, "Withdrawal symptoms")
                .AddTitle(LANG.ES, "Síntomas de abstinencia")
                .AddText(LANG.EN, "Have you ever experienced withdrawal symptoms (felt sick) when you stopped taking drugs?")
                .AddText(LANG.ES, "¿Ha experimentado alguna vez síntomas de abstinencia (sentirse enfermo) cuando ha dejado de consumir drogas ?"));

            AddQuestion(new PelvomexQuestion("DAST10" + 10, YesNo)
                .AddTitle(LANG.EN, "Medical problems as a result of drug use")
                .AddTitle(LANG.ES, "Problemas médicos como resultado del uso de drogas")
                .AddText(LANG.EN, "Have you had medical problems as a result of your drug use (e.g., memory loss, hepatitis, convulsions, bleeding, etc.) ?")
                .AddText(LANG.ES, "¿Ha tenido problemas médicos como resultado de su uso de drogas (por ejemplo, pérdida de memoria, hepatitis, convulsiones, hemorragias) ?"));

            // Runs after all AddQuestion calls, so it reaches all ten questions; a question added
            // below this loop would get no hint.
            Questions.ForEach(q =>
            {
                q.AddHint(LANG.EN, "In the past 12 months");
                q.AddHint(LANG.ES, "En los últimos 12 meses");
            });
        }

        /// <summary>
        /// The total is computed before entering the App.RealmWrite callback. Inside it, SA
        /// receives the formatted total and exactly one range key, chosen by the same ladder as
        /// GetSubs.
        /// </summary>
        public override void FinalizeAssessment(Assessment assessment)
        {
            double score = GetScore(assessment);

            App.RealmWrite(() =>
            {
                assessment.SA("SCORE_DAST10", score.ToString("F0"));

                // Tests run from the top down, so each branch covers a half-open band: 9 and up is
                // range 4, [6, 9) range 3, [3, 6) range 2, [1, 3) range 1, and anything below 1,
                // including a negative sum, range 0. A score of 4 fails the first two tests and
                // lands in range 2.
                if (score >= 9)
                {
                    assessment.SA("_DASTSCORERANGE_4_", SELECTED_ROW);
                }
                else if (score >= 6)
                {
                    assessment.SA("_DASTSCORERANGE_3_", SELECTED_ROW);
                }
                else if (score >= 3)
                {
                    assessment.SA("_DASTSCORERANGE_2_", SELECTED_ROW);
                }
                else if (score >= 1)
                {
                    assessment.SA("_DASTSCORERANGE_1_", SELECTED_ROW);
                }
                else
                {
                    assessment.SA("_DASTSCORERANGE_0_", SELECTED_ROW);
                }
            });
        }

        public override JObject GetSubs(Assessment assessment)
        {
            JObject subs = new JObject();
            Questions.ForEach(q =>
            {
                // Answer keys use _id_value_, e.g. _DAST103_1_ for a value of 1 on the third item,
                // and are marked SELECTED_COLUMN rather than the row marker used for the range.
                subs.Add("_" + q.Id + "_" + assessment.MeVaDo(q.Id, -1) + "_", SELECTED_COLUMN);
            });
            var score = GetScore(assessment);

            // The same total goes under two keys, _SCORE_DAST10_ and _SCOREDAST10_, so a template
            // using either spelling is filled.
            subs.Add("_SCORE_DAST10_", score.ToString("F0"));
            subs.Add("_SCOREDAST10_", score.ToString("F0"));

            // Only the matched range key is added; the other four are absent from the result
            // rather than set to an unselected value.
            if (score >= 9)
            {
                subs.Add("_DASTSCORERANGE_4_", SELECTED_ROW);
            }
            else if (score >= 6)
            {
                subs.Add("_DASTSCORERANGE_3_", SELECTED_ROW);
            }
            else if (score >= 3)
            {
                subs.Add("_DASTSCORERANGE_2_", SELECTED_ROW);
            }
            else if (score >= 1)
            {
                subs.Add("_DASTSCORERANGE_1_", SELECTED_ROW);
            }
            else
            {
                subs.Add("_DASTSCORERANGE_0_", SELECTED_ROW);
            }

            return subs;
        }

        /// <summary>
        /// Returns the label for the same bands, so a score of 4 gives Moderate level and 0 gives
        /// No problems reported. It recomputes the score rather than reading anything written by
        /// FinalizeAssessment.
        /// </summary>
        public string GetScoreRangeTextForReporting(Assessment assessment)
        {
            var score = GetScore(assessment);

            if (score >= 9)
            {
                return "Severe level";
            }
            else if (score >= 6)
            {
                return "Substantial level";
            }
            else if (score >= 3)
            {
                return "Moderate level";
            }
            else if (score >= 1)
            {
                return "Low level";
            }
            else
            {
                return "No problems reported";
            }
        }

        /// <summary>
        /// Sum of the stored answer values, with unanswered questions counted as 0.
        /// </summary>
        public override double GetScore(Assessment assessment)
        {
            // Sums over Questions as registered by the constructor, so the ids read here are the
            // same DAST101 to DAST1010 keys.
            return Questions.Sum(q => assessment.MeVaDo(q.Id, 0));
        }
    }
}
