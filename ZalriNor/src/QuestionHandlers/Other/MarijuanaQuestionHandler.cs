/*
 * Defines a nine-item cannabis-use questionnaire with English and Spanish text and scores it as a
 * sum. MARIJUANA1 is a yes/no question. The other eight items use one of four 0–4 answer scales.
 * GetScore adds the values of those eight items and leaves out MARIJUANA1. FinalizeAssessment and
 * GetSubs each call GetScore again and use the same two cut-offs. They tag the result as range 1
 * at 12 or more, or range 0 at 8 to under 12. FinalizeAssessment passes the result to SA, and
 * GetSubs writes it into the substitution object.
 */
using System.Linq;
using Newtonsoft.Json.Linq;
using static ZalriNor.Data.Utils;
using ZalriNor.Constants;
using ZalriNor.Models.Question;
using ZalriNor.Models.Realm;

namespace ZalriNor.QuestionHandlers.Other
{
    public class MarijuanaQuestionHandler : AbstractPelvomexQuestionHandler
    {
        public MarijuanaQuestionHandler()
        {

            // Each ValuePair takes its numeric value in the constructor and then gets one text per
            // language. The value, not the label, is what GetScore sums.
            AnswerValueList valueList6Months = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(LANG.EN, "Never").AddText(LANG.ES, "Nunca"))
                .Add(new ValuePair(1).AddText(LANG.EN, "Monthly or less").AddText(LANG.ES, "Mensual o menos"))
                .Add(new ValuePair(2).AddText(LANG.EN, "2-4 times a month").AddText(LANG.ES, "2-4 veces al mes"))
                .Add(new ValuePair(3).AddText(LANG.EN, "2-3 times a week").AddText(LANG.ES, "2-3 veces a la semana"))
                .Add(new ValuePair(4).AddText(LANG.EN, "4 or more times a week").AddText(LANG.ES, "4 o más veces a la semana"));

            // Scores the stated number of hours on a typical day in bands. Less than 1 hour counts
            // 0, and 7 or more counts 4.
            AnswerValueList valueListTypicalDay = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(LANG.EN, "Less than 1").AddText(LANG.ES, "Menos que 1"))
                .Add(new ValuePair(1).AddText(LANG.EN, "1 or 2").AddText(LANG.ES, "1 o 2"))
                .Add(new ValuePair(2).AddText(LANG.EN, "3 or 4").AddText(LANG.ES, "3 o 4"))
                .Add(new ValuePair(3).AddText(LANG.EN, "5 or 6").AddText(LANG.ES, "5 o 6"))
                .Add(new ValuePair(4).AddText(LANG.EN, "7 or more").AddText(LANG.ES, "7 o más"));

            // This one scale is shared by MARIJUANA4 through MARIJUANA8, so those five items are
            // scored on identical 0–4 steps.
            AnswerValueList valueListNever0Daily4 = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(LANG.EN, "Never").AddText(LANG.ES, "Nunca"))
                .Add(new ValuePair(1).AddText(LANG.EN, "Less than monthly").AddText(LANG.ES, "Menos de mensual"))
                .Add(new ValuePair(2).AddText(LANG.EN, "Monthly").AddText(LANG.ES, "Mensual"))
                .Add(new ValuePair(3).AddText(LANG.EN, "Weekly").AddText(LANG.ES, "Semanal"))
                .Add(new ValuePair(4).AddText(LANG.EN, "Daily or almost daily").AddText(LANG.ES, "Diariamente o casi diariamente"));

            // Only three choices, valued 0, 2 and 4. An answer inside the last six months
            // therefore counts as much as the top step of the other scales. Any answer here adds
            // an even amount to the total.
            AnswerValueList valueListReduce = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(LANG.EN, "Never").AddText(LANG.ES, "Nunca"))
                .Add(new ValuePair(2).AddText(LANG.EN, "Yes, but not in the past 6 months").AddText(LANG.ES, "Sí, pero no en los últimos 6 meses."))
                .Add(new ValuePair(4).AddText(LANG.EN, "Yes, during the past 6 months").AddText(LANG.ES, "Sí, durante los últimos 6 meses."));

            // The gate question uses the base YesNo list and is the only item GetScore skips. Its
            // answer reaches the output only as text, through _MARIJUANA1_ in GetSubs.
            AddQuestion(new PelvomexQuestion("MARIJUANA1", YesNo)
                .AddTitle(LANG.EN, "Use Over The Past Six Months").AddTitle(LANG.ES, "Uso en los últimos seis meses")
                .AddText(LANG.EN, "Have you used any cannabis over the past six months?").AddText(LANG.ES, "¿Has consumido cannabis en los últimos seis meses?"));

            // MARIJUANA2 through MARIJUANA9 are the eight scored items. With a top value of 4
            // each, GetScore can reach at most 32.
            AddQuestion(new PelvomexQuestion("MARIJUANA2", valueList6Months)
                .AddTitle(LANG.EN, "Use of Cannabis").AddTitle(LANG.ES, "Uso de cannabis")
                .AddText(LANG.EN, "How often do you use cannabis?").AddText(LANG.ES, "¿Con qué frecuencia usas cannabis?"));

            AddQuestion(new PelvomexQuestion("MARIJUANA3", valueListTypicalDay)
                .AddTitle(LANG.EN, "Hours Spent Stoned").AddTitle(LANG.ES, "Horas gastadas drogadas")
                .AddText(LANG.EN, "How many hours were you \"stoned\" on a typical day when you had been using cannabis?").AddText(LANG.ES, "¿Cuántas horas estuviste 'drogado' en un día típico en que habías estado usando cannabis?"));

            AddQuestion(new PelvomexQuestion("MARIJUANA4", valueListNever0Daily4)
                .AddTitle(LANG.EN, "Ability to Stop Using Cannabis").AddTitle(LANG.ES, "Capacidad para dejar de consumir cannabis")
                .AddText(LANG.EN, "How often during the past 6 months did you find that you were not able to stop using cannabis once you had started?").AddText(LANG.ES, "¿Con qué frecuencia durante los últimos 6 meses descubrió que no pudo dejar de consumir cannabis una vez que comenzó?"));

            AddQuestion(new PelvomexQuestion("MARIJUANA5", valueListNever0Daily4)
                .AddTitle(LANG.EN, "Inability To Complete Expectations").AddTitle(LANG.ES, "Incapacidad para completar las expectativas")
                .AddText(LANG.EN, "How often during the past 6 months did you fail to do what was normally expected from you beacuse of using cannabis?").AddText(LANG.ES, "¿Con qué frecuencia durante los últimos 6 meses no pudo hacer lo que normalmente se esperaba de usted debido al consumo de cannabis?"));

            AddQuestion(new PelvomexQuestion("MARIJUANA6", valueListNever0Daily4)
                .AddTitle(LANG.EN, "Time Devoted to Cannabis").AddTitle(LANG.ES, "Tiempo dedicado al cannabis")
                .AddText(LANG.EN, "How often in the past 6 months have you devoted a great deal of your time to getting, using, or recovering from cannabis?").AddText(LANG.ES, "¿Con qué frecuencia en los últimos 6 meses ha dedicado gran parte de su tiempo a obtener, usar, o recuperarse del cannabis?"));

            AddQuestion(new PelvomexQuestion("MARIJUANA7", valueListNever0Daily4)
                .AddTitle(LANG.EN, "Problems With Memory Or Concentration").AddTitle(LANG.ES, "Problemas con la memoria o la concentración")
                .AddText(LANG.EN, "How often in the past 6 months have you had a problem with your memory or concentration after using cannabis?").AddText(LANG.ES, "¿Con qué frecuencia en los últimos 6 meses ha tenido un problema con su memoria o concentración después de usar cannabis?"));

            AddQuestion(new PelvomexQuestion("MARIJUANA8", valueListNever0Daily4)
                .AddTitle(LANG.EN, "Physically Hazardous Situations").AddTitle(LANG.ES, "Situaciones físicamente peligrosas")
                .AddText(LANG.EN, "How often do you use cannabis in situations that could be physically hazardous, such as driving, operating machinery, or caring for children?").AddText(LANG.ES, "¿Con qué frecuencia usa cannabis en situaciones que pueden ser físicamente peligrosas, como conducir, operar maquinaria o cuidar niños?"));

            AddQuestion(new PelvomexQuestion("MARIJUANA9", valueListReduce)
                .AddTitle(LANG.EN, "Cutting Down Use or Quitting").AddTitle(LANG.ES, "Reducir el uso o dejar de fumar")
                .AddText(LANG.EN, "Have you ever thought about cutting down, or stopping, your use of cannabis?").AddText(LANG.ES, "¿Alguna vez has pensado en reducir o dejar de consumir cannabis?"));
        }

        /// <summary>
        /// The score is computed before the delegate passed to App.RealmWrite, and only the SA
        /// calls run inside it. "F0" rounds to a whole number, so a score of 10 is stored as "10".
        /// </summary>
        public override void FinalizeAssessment(Assessment assessment)
        {
            double score = GetScore(assessment);
            App.RealmWrite(() =>
            {
                assessment.SA("SCORE_MARIJUANA", score.ToString("F0"));
                // The higher cut-off is tested first so that at most one range is set. A score of
                // 14 sets only range 1. A score of 9 sets only range 0. Scores below 8 set neither
                // range, and only the score text is written.
                if (score >= 12.0)
                    assessment.SA("MARIJUANA_SCORERANGE_1", SELECTED_ROW);
                else if (score >= 8.0)
                    assessment.SA("MARIJUANA_SCORERANGE_0", SELECTED_ROW);
            });
        }

        /// <summary>
        /// Sums MeVaDo over every question except the one whose Id is "MARIJUANA1". The comparison
        /// is exact and case-sensitive. Example: answers valued 3, 2, 1, 0, 1, 0, 2 and 4 give 13,
        /// which falls in range 1. The sum of an empty sequence is 0 rather than an error.
        /// </summary>
        public override double GetScore(Assessment assessment)
        {
            return Questions.Where(q => !q.Id.Equals("MARIJUANA1")).Sum(q => assessment.MeVaDo(q.Id));
        }

        /// <summary>
        /// GetScore runs again here instead of reading what FinalizeAssessment stored, so the two
        /// stay consistent only while the answers are unchanged. JObject.Add throws if a key
        /// already exists, so base.GetSubs must not already produce any of these keys.
        /// </summary>
        public override JObject GetSubs(Assessment assessment)
        {
            var subs = base.GetSubs(assessment);
            double score = GetScore(assessment);
            // Same thresholds and order as FinalizeAssessment, but the keys are wrapped in
            // underscores. Below 8, neither range key is added at all.
            if (score >= 12.0)
                subs.Add("_MARIJUANA_SCORERANGE_1_", SELECTED_ROW);
            else if (score >= 8.0)
                subs.Add("_MARIJUANA_SCORERANGE_0_", SELECTED_ROW);
            // Rounded to a whole number with the current culture's formatting, matching the value
            // passed to SA in FinalizeAssessment.
            subs.Add("_SCORE_MARIJUANA_", score.ToString("F0"));
            // The unscored gate answer is passed in as text via Me and GetAnswerTextForSubs, with
            // "N/A" as the second argument.
            subs.Add("_MARIJUANA1_", GetAnswerTextForSubs(assessment.Me("MARIJUANA1"), "N/A"));
            return subs;
        }
    }
}
