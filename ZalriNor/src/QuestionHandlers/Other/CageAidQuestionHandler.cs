/*
 * Defines the four-item CAGE-AID yes/no questionnaire with English and Spanish titles and texts,
 * and scores it as the sum of the four answer values. FinalizeAssessment passes that sum to
 * assessment.SA under SCORE_CAGEAID. GetSubs emits one placeholder per question marking the chosen
 * value's column, plus the score text. Both go through GetScore, which walks Questions in the
 * order the constructor added them.
 */
using ZalriNor.Constants;
using static ZalriNor.Data.Utils;
using ZalriNor.Models.Question;
using ZalriNor.Models.Realm;
using Newtonsoft.Json.Linq;
using System.Linq;

namespace ZalriNor.QuestionHandlers.Other
{
    public class CageAidQuestionHandler : AbstractPelvomexQuestionHandler
    {
        public CageAidQuestionHandler()
        {
            // Each item uses the YesNo list, so the score depends only on the values that list
            // assigns to its answers.
            AddQuestion(new PelvomexQuestion("CAGEAID1", YesNo)
                .AddTitle(LANG.EN, "Cutting down drinking or drug use")
                .AddTitle(LANG.ES, "Reducir el consumo de alcohol o drogas")
                .AddText(LANG.EN, "Have you ever felt that you ought to cut down on your drinking or drug use?")
                .AddText(LANG.ES, "¿Alguna vez ha sentido que debería reducir su consumo de alcohol o drogas?")
            );
            AddQuestion(new PelvomexQuestion("CAGEAID2", YesNo)
                .AddTitle(LANG.EN, "Criticism about your drinking or drug use")
                .AddTitle(LANG.ES, "Críticas sobre su consumo de alcohol o drogas")
                .AddText(LANG.EN, "Have people annoyed you by criticizing your drinking or drug use?")
                .AddText(LANG.ES, "¿Le ha molestado la gente criticando su consumo de alcohol o drogas?")
            );
            AddQuestion(new PelvomexQuestion("CAGEAID3", YesNo)
                .AddTitle(LANG.EN, "Guilt about drinking or drug use")
                .AddTitle(LANG.ES, "Culpabilidad por beber o usar drogas")
                .AddText(LANG.EN, "Have you ever felt bad or guilty about your drinking or drug use?")
                .AddText(LANG.ES, "¿Alguna vez te has sentido mal o culpable por tu consumo de alcohol o drogas?")
            );
            AddQuestion(new PelvomexQuestion("CAGEAID4", YesNo)
                .AddTitle(LANG.EN, "Morning drinking or drug use")
                .AddTitle(LANG.ES, "Consumición matutina o consumo de drogas.")
                .AddText(LANG.EN, "Have you ever had a drink or used drugs first thing in the morning to steady your nerves or to get rid of a hangover?")
                .AddText(LANG.ES, "¿Alguna vez ha bebido o usado drogas a primera hora de la mañana para calmar sus nervios o deshacerse de una resaca?")
            );
        }

        /// <summary>
        /// GetScore is called from inside the lambda handed to App.RealmWrite, not before it; F0
        /// formats the sum as a whole number.
        /// </summary>
        public override void FinalizeAssessment(Assessment assessment)
        {
            App.RealmWrite(() =>
            {
                assessment.SA("SCORE_CAGEAID", GetScore(assessment).ToString("F0"));
            });
        }

        public override JObject GetSubs(Assessment assessment)
        {
            var subs = new JObject();
            Questions.ForEach(q =>
            {
                // Each key joins the question id with its answer value, so an answer of 1 on
                // CAGEAID2 gives _CAGEAID2_1_. MeVaDo gets -1 as its second argument here, so a
                // key such as _CAGEAID2_-1_ results whenever it returns that. Every key is set to
                // SELECTED_COLUMN.
                subs.Add(string.Format("_{0}_{1}_", q.Id, assessment.MeVaDo(q.Id, -1)), SELECTED_COLUMN);
            });
            // F0 rounds to a whole number, so a sum of 3 shows as 3.
            subs.Add("_SCORE_CAGEAID_", GetScore(assessment).ToString("F0"));
            return subs;
        }

        public override double GetScore(Assessment assessment)
        {
            // MeVaDo is called with only the id here, unlike the -1 form GetSubs uses for its
            // keys.
            return Questions.Sum(q => assessment.MeVaDo(q.Id));
        }
    }
}
