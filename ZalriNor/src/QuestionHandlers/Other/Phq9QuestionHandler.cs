/*
 * Defines a nine-item questionnaire on the same 0 to 3 answer scale and derives everything from
 * one summed score. GetScore feeds three paths. FinalizeAssessment stores the score and one
 * selected score-range key on the assessment. GetRiskLevel maps the score to a level from 0 to 5,
 * which GetPercentRiskLevel scales to a fraction. GetSubs builds the substitutions with risk text,
 * guidance and per-item keys. A nonzero value for PHQ99 forces the level to 5 and appends extra
 * text in GetSubs.
 */
using System;
using System.Linq;
using ZalriNor.Constants;
using static ZalriNor.Data.Utils;
using ZalriNor.Models.Question;
using ZalriNor.Models.Realm;
using Newtonsoft.Json.Linq;
using Xamarin.Forms.Internals;

namespace ZalriNor.QuestionHandlers.Other
{
    public class Phq9QuestionHandler : AbstractPelvomexQuestionHandler
    {
        public Phq9QuestionHandler()
        {
            // This one list is shared by all nine questions, so the per-item scale of 0 to 3 is
            // the same everywhere.
            var answer = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(LANG.EN, "Not at all").AddText(LANG.ES, "Ningún día"))
                .Add(new ValuePair(1).AddText(LANG.EN, "Several days").AddText(LANG.ES, "Varios días"))
                .Add(new ValuePair(2).AddText(LANG.EN, "More than half the days").AddText(LANG.ES, "Más de la mitad de los días"))
                .Add(new ValuePair(3).AddText(LANG.EN, "Nearly every day").AddText(LANG.ES, "Casi todos los días"));

            AddQuestion(new PelvomexQuestion("PHQ91", answer)
                .AddTitle(LANG.EN, "Interest or pleasure in doing things")
                .AddTitle(LANG.ES, "Interés o placer en hacer cosas")
                .AddText(LANG.EN, "Have you had little or no pleasure in doing things?")
                .AddText(LANG.ES, "Poco interés o placer en hacer cosas"));

            AddQuestion(new PelvomexQuestion("PHQ92", answer)
                .AddTitle(LANG.EN, "Feeling down, depressed or hopeless")
                .AddTitle(LANG.ES, "Sentirse deprimido o desesperado")
                .AddText(LANG.EN, "Have you felt down, depressed or hopeless?")
                .AddText(LANG.ES, "Se ha sentido triste, deprimido(a) o sin esperanzas"));

            AddQuestion(new PelvomexQuestion("PHQ93", answer)
                .AddTitle(LANG.EN, "Trouble falling asleep")
                .AddTitle(LANG.ES, "Problemas para conciliar el sueño")
                .AddText(LANG.EN, "Have you had trouble falling asleep, staying asleep, or sleeping too much?")
                .AddText(LANG.ES, "Ha tenido dificultad para quedarse o permanecer dormido(a), o ha dormido demasiado"));

            AddQuestion(new PelvomexQuestion("PHQ94", answer)
                .AddTitle(LANG.EN, "Feeling tired")
                .AddTitle(LANG.ES, "Sensación de cansancio")
                .AddText(LANG.EN, "Have you felt tired or had little energy?")
                .AddText(LANG.ES, "Se ha sentido cansado(a) o con poca energía"));

            AddQuestion(new PelvomexQuestion("PHQ95", answer)
                .AddTitle(LANG.EN, "Poor appetite or overeating")
                .AddTitle(LANG.ES, "Pobre apetito o comer en exceso")
                .AddText(LANG.EN, "Have you had a poor appetite or overate?")
                .AddText(LANG.ES, "Sin apetito o ha comido en exceso"));

            AddQuestion(new PelvomexQuestion("PHQ96", answer)
                .AddTitle(LANG.EN, "Feeling bad about yourself")
                .AddTitle(LANG.ES, "Sintiéndose mal contigo mismo")
                .AddText(LANG.EN, "Have you felt bad about yourself - or that you’re a failure or have let yourself or your family down?")
                .AddText(LANG.ES, "Se ha sentido mal con usted mismo(a) – o que es un fracaso o que ha quedado mal con usted mismo(a) o con su familia"));

            AddQuestion(new PelvomexQuestion("PHQ97", answer)
                .AddTitle(LANG.EN, "Trouble concentrating on things")
                .AddTitle(LANG.ES, "Problemas para concentrarse en las cosas")
                .AddText(LANG.EN, "Have you had trouble concentrating on things, such as reading the newspaper or watching television?")
                .AddText(LANG.ES, "Ha tenido dificultad para concentrarse en ciertas actividades, tales como leer el periódico o ver la televisión"));

            AddQuestion(new PelvomexQuestion("PHQ98", answer)
                .AddTitle(LANG.EN, "Moving slowly or being restless")
                .AddTitle(LANG.ES, "Moverse despacio o estar inquieto")
                .AddText(LANG.EN, "Have you been moving or speaking so slowly that other people could have noticed? Or, the opposite - being so fidgety or restless that you have been moving around a lot more than usual?")
                .AddText(LANG.ES, "¿Se ha movido o hablado tan lento que otras personas podrían haberlo notado? o lo contrario – muy inquieto(a)  o agitado(a) que ha estado moviéndose mucho más de  lo normal"));

            AddQuestion(new PelvomexQuestion("PHQ99", answer)
                .AddTitle(LANG.EN, "Thoughts of hurting yourself")
                .AddTitle(LANG.ES, "Pensamientos de lastimarte")
                .AddText(LANG.EN, "Have you had thoughts that you would be better off dead or of hurting yourself in some way?")
                .AddText(LANG.ES, "Pensamientos de que estaría mejor muerto(a) o de lastimarse de alguna manera"));

            // Applied after all AddQuestion calls, so each of the nine questions gets the hint.
            this.Questions.ForEach(q => q.AddHint(LANG.EN, "Over the last 2 weeks")
                .AddHint(LANG.ES, "En las últimas 2 semanas"));
        }

        public override JArray GetJArrayForAthena(Assessment assessment)
        {
            var result = new JArray();

            // One object per question, in the order the questions were added; Replace strips the
            // prefix, so "PHQ93" becomes "3" and "PHQ99" becomes "9".
            Questions.ForEach(q => result.Add(new JObject
            {
                { "questionid", q.Id.Replace("PHQ9", "") },
                { "answer", GetAnswerTextForSubs(assessment.Me(q.Id), "N/A") }
            }));

            return result;
        }

        public override void FinalizeAssessment(Assessment assessment)
        {
            // The score is computed before the write block, so only the SA calls run inside the
            // delegate given to App.RealmWrite.
            var score = GetScore(assessment);

            App.RealmWrite(() =>
            {
                assessment.SA("SCORE_PHQ9", score.ToString("F0"));
                assessment.SA("PHQ910", GetAnswerTextForSubs(assessment.Me("PHQ910"), "N/A"));

                // The bands are tested from the top down, so exactly one range key is set: e.g. a
                // score of 12 fails 20 and 15, meets 10, and sets range 2, while a score of 4
                // falls through to range 0.
                if (score >= 20)
                {
                    assessment.SA("_PHQ9SCORERANGE_4_", SELECTED_ROW);
                }
                else if (score >= 15)
                {
                    assessment.SA("_PHQ9SCORERANGE_3_", SELECTED_ROW);
                }
                else if (score >= 10)
                {
                    assessment.SA("_PHQ9SCORERANGE_2_", SELECTED_ROW);
                }
                else if (score >= 5)
                {
                    assessment.SA("_PHQ9SCORERANGE_1_", SELECTED_ROW);
                }
                else
                {
                    assessment.SA("_PHQ9SCORERANGE_0_", SELECTED_ROW);
                }
            });
        }

        public override double GetPercentRiskLevel(Assessment assessment)
        {
            // Dividing by 5d keeps the division in floating point, so level 3 yields 0.6 rather
            // than integer 0, and the result runs from 0 to 1.
            return GetRiskLevel(assessment) / 5d;
        }

        public override int GetRiskLevel(Assessment assessment)
        {
            // Checked before the score, so any nonzero value for PHQ99 gives the top level even
            // when the total is 0.
            if(assessment.MeVaDo("PHQ99", 0) != 0)
            {
                return 5;
            }

            // Bands: 20 or more gives 5, 15 to 19 gives 4, 10 to 14 gives 3, 5 to 9 gives 2, 1 to
            // 4 gives 1, and only a score below 1 gives 0; e.g. a score of 7 returns 2.
            var score = GetScore(assessment);

            if (score >= 20)
            {
                return 5;
            }

            if (score >= 15)
            {
                return 4;
            }

            if (score >= 10)
            {
                return 3;
            }

            if (score >= 5)
            {
                return 2;
            }

            if (score >= 1)
            {
                return 1;
            }

            return 0;
        }

        public override JObject GetSubs(Assessment assessment)
        {
            // Starts from an empty object rather than base.GetSubs, so only the keys added here
            // are returned.
            var subs = new JObject();
            var score = GetScore(assessment);

            subs.Add("_SCORE_PHQ9_", score.ToString("F0"));
            subs.Add("_SCOREPHQ9_", score.ToString("F0"));

            string suicideText = "";
            string suicideCourseOfAction = "";
            string riskLevel = "";
            string guidance = "";

            // Uses the same thresholds as the range keys below and in FinalizeAssessment; a score
            // of 4 or less gets the minimal text, and every score of 10 or more shares one
            // guidance string.
            if (score >= 20)
            {
                riskLevel = "Severe Depression";
                guidance = "Detailed Mental health review/referral necessary";
            }
            else if (score >= 15)
            {
                riskLevel = "Moderately Severe Depression";
                guidance = "Detailed Mental health review/referral necessary";
            }
            else if (score >= 10)
            {
                riskLevel = "Moderate Depression";
                guidance = "Detailed Mental health review/referral necessary";
            }
            else if (score >= 5)
            {
                riskLevel = "Mild Depression";
                guidance = "Support, watchful waiting and mental health review/referral";
            }
            else
            {
                riskLevel = "Minimal Depression";
                guidance = "Support, education to return if worsens";
            }

            // Same PHQ99 test as GetRiskLevel; when it holds, the answer text is wrapped in HTML
            // and a list of actions is set, otherwise both strings stay empty so the
            // concatenations below add nothing.
            if (assessment.MeVaDo("PHQ99", 0) != 0)
            {
                suicideText = "<strong><br>Suicidal Thoughts: " + GetAnswerTextForSubs(assessment.Me("PHQ99"), "") + "</strong>";
                suicideCourseOfAction = "Recommended course of actions:<br>a) Emergency psychiatric evaluation<br>b) Further evaluation of risk is necessary<br>c) Patient might benefit from non-urgent mental health follow-up";
            }

            // The first key keeps the band text alone, while the risk-level and guidance keys also
            // carry the appended suicide text whenever it was set.
            subs.Add("_PHQ9RISKLEVELWITHOUTSUICIDEIDEATION_", riskLevel);
            subs.Add("_PHQ9RISKLEVEL_", riskLevel + suicideText);
            subs.Add("_PHQ9GUIDANCE_", guidance + suicideCourseOfAction);

            // Marks each item's chosen value with a key built from its id and what MeVaDo returns
            // with -1 passed, e.g. value 2 for PHQ93 gives "_PHQ93_2_"; the distinct ids keep
            // these keys apart, which JObject.Add requires since it throws on a duplicate.
            Questions.Where(q => !q.Id.Equals("PHQ910", StringComparison.Ordinal))
               .ForEach(q => subs.Add($"_{q.Id}_{assessment.MeVaDo(q.Id, -1)}_", SELECTED_COLUMN));

            subs.Add("_PHQ910_", GetAnswerTextForSubs(assessment.Me("PHQ910"), "N/A"));

            // Repeats the FinalizeAssessment bands, so the returned substitutions carry the same
            // single range key that was stored on the assessment.
            if (score >= 20)
            {
                subs.Add("_PHQ9SCORERANGE_4_", SELECTED_ROW);
            }
            else if (score >= 15)
            {
                subs.Add("_PHQ9SCORERANGE_3_", SELECTED_ROW);
            }
            else if (score >= 10)
            {
                subs.Add("_PHQ9SCORERANGE_2_", SELECTED_ROW);
            }
            else if (score >= 5)
            {
                subs.Add("_PHQ9SCORERANGE_1_", SELECTED_ROW);
            }
            else
            {
                subs.Add("_PHQ9SCORERANGE_0_", SELECTED_ROW);
            }

            return subs;
        }

        public override double GetScore(Assessment assessment)
        {
            // Sums the item values, calling MeVaDo with 0 passed for each; with values 0 to 3 over
            // nine items, the total runs from 0 to 27.
            return Questions.Where(x => !x.Id.Equals("PHQ910"))
                .Sum(q => assessment.MeVaDo(q.Id, 0));
        }
    }
}
