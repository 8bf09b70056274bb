/*
 * Defines the four-item CAGE drinking questionnaire with English and Spanish titles and texts, and
 * scores it as the sum of the answer values. FinalizeAssessment passes the whole-number score to
 * SA under SCORE_CAGE. GetSubs builds one selected-column placeholder per question and adds
 * _SCORE_CAGE_.
 */
using ZalriNor.Constants;
using static ZalriNor.Data.Utils;
using ZalriNor.Models.Question;
using ZalriNor.Models.Realm;
using Newtonsoft.Json.Linq;
using System.Linq;

namespace ZalriNor.QuestionHandlers.Other
{
    public class CageQuestionHandler : AbstractPelvomexQuestionHandler
    {
        public CageQuestionHandler()
        {
            // All four items share the YesNo list, so each contributes whatever value that list
            // gives the chosen answer.
            AddQuestion(new PelvomexQuestion("CAGE1", YesNo)
                .AddTitle(LANG.EN, "Cutting down drinking")
                .AddTitle(LANG.ES, "Reducir el consumo de alcohol")
                .AddText(LANG.EN, "Have you ever felt you should cut down on your drinking?")
                .AddText(LANG.ES, "¿Ha sentido alguna vez que debe beber menos?")
            );
            AddQuestion(new PelvomexQuestion("CAGE2", YesNo)
                .AddTitle(LANG.EN, "Criticism about your drinking")
                .AddTitle(LANG.ES, "Crítica sobre su consumo de alcohol")
                .AddText(LANG.EN, "Have people annoyed you by criticizing your drinking?")
                .AddText(LANG.ES, "¿Le ha molestado que la gente lo critique por su forma de beber?")
            );
            AddQuestion(new PelvomexQuestion("CAGE3", YesNo)
                .AddTitle(LANG.EN, "Guilt about drinking")
                .AddTitle(LANG.ES, "Culpa por beber")
                .AddText(LANG.EN, "Have you ever felt bad or guilty about your drinking?")
                .AddText(LANG.ES, "¿Alguna vez se ha sentido mal o culpable por su forma de beber?")
            );
            AddQuestion(new PelvomexQuestion("CAGE4", YesNo)
                .AddTitle(LANG.EN, "Morning drinking")
                .AddTitle(LANG.ES, "Por la mañana")
                .AddText(LANG.EN, "Have you ever had a drink first thing in the morning to steady your nerves or to get rid of a hangover (eye opener)?")
                .AddText(LANG.ES, "¿Alguna vez ha tomado una bebida a primera hora de la mañana para calmar los nervios o quitarse la resaca?")
            );
        }

        /// <summary>
        /// The score is computed inside the App.RealmWrite lambda and formatted with F0 before
        /// being passed to SA.
        /// </summary>
        public override void FinalizeAssessment(Assessment assessment)
        {
            App.RealmWrite(() =>
            {
                assessment.SA("SCORE_CAGE", GetScore(assessment).ToString("F0"));
            });
        }

        public override JObject GetSubs(Assessment assessment)
        {
            var subs = new JObject();
            Questions.ForEach(q =>
            {
                // Key example: an answer value of 0 on CAGE3 gives _CAGE3_0_. The -1 second
                // argument to MeVaDo yields keys such as _CAGE3_-1_ when returned, and each key
                // maps to SELECTED_COLUMN.
                subs.Add(string.Format("_{0}_{1}_", q.Id, assessment.MeVaDo(q.Id, -1)), SELECTED_COLUMN);
            });
            subs.Add("_SCORE_CAGE_", GetScore(assessment).ToString("F0"));
            return subs;
        }

        public override double GetScore(Assessment assessment)
        {
            // The sum runs over Questions, so only the four CAGE ids count and other measurements
            // in the assessment are ignored.
            return Questions.Sum(q => assessment.MeVaDo(q.Id));
        }
    }
}
