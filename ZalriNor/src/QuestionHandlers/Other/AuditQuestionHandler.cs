/*
 * Defines a ten-question alcohol-use questionnaire in English and Spanish and turns an
 * Assessment's answers into output. The constructor registers the questions in order. GetScore
 * sums one numeric value per registered question. FinalizeAssessment and GetSubs both use that sum
 * to pick score-range markers, so their thresholds must stay the same. FinalizeAssessment writes
 * answer text, score and markers onto the assessment inside a RealmWrite call, while GetSubs
 * returns the same data as a new JObject without writing. GetJArrayForAthena pairs each answer
 * with a fixed questionid string.
 */
using ZalriNor.Constants;
using ZalriNor.Data;
using ZalriNor.Models.Question;
using ZalriNor.Models.Realm;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace ZalriNor.QuestionHandlers.Other
{
    public class AuditQuestionHandler : AbstractPelvomexQuestionHandler
    {
        /// <summary>
        /// Builds four answer scales and registers AUDIT1 to AUDIT10 in this order. That order is
        /// the order in which FinalizeAssessment and GetSubs walk Questions, though the summed
        /// score does not depend on it.
        /// </summary>
        public AuditQuestionHandler()
        {
            // Five-step scale valued 0 to 4, used only by AUDIT1.
            AnswerValueList ANS_LV1 = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0)
                .AddText(LANG.EN, "Never")
                .AddText(LANG.ES, "Nunca"))
                .Add(new ValuePair(1)
                .AddText(LANG.EN, "Monthly or less")
                .AddText(LANG.ES, "Mensual o menos"))
                .Add(new ValuePair(2)
                .AddText(LANG.EN, "2-4 times a month")
                .AddText(LANG.ES, "Dos a cuatro veces al mes"))
                .Add(new ValuePair(3)
                .AddText(LANG.EN, "2-3 times a week")
                .AddText(LANG.ES, "Dos o tres veces a la semana"))
                .Add(new ValuePair(4)
                .AddText(LANG.EN, "4 or more times a week")
                .AddText(LANG.ES, "Cuatro o más veces a la semana."));

            // Five-step scale valued 0 to 4, used only by AUDIT2.
            AnswerValueList ANS_LV2 = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0)
                .AddText(LANG.EN, "1 or 2")
                .AddText(LANG.ES, "Cero a dos"))
                .Add(new ValuePair(1)
                .AddText(LANG.EN, "3 or 4")
                .AddText(LANG.ES, "Tres o cuatro"))
                .Add(new ValuePair(2)
                .AddText(LANG.EN, "5 or 6")
                .AddText(LANG.ES, "Cinco o seis"))
                .Add(new ValuePair(3)
                .AddText(LANG.EN, "7 to 9")
                .AddText(LANG.ES, "Siete a nueve"))
                .Add(new ValuePair(4)
                .AddText(LANG.EN, "10 or more")
                .AddText(LANG.ES, "Diez o mas"));

            // Shared by AUDIT3 through AUDIT8, so any change here alters six questions at once.
            AnswerValueList ANS_LV3 = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0)
                .AddText(LANG.EN, "Never")
                .AddText(LANG.ES, "Nunca"))
                .Add(new ValuePair(1)
                .AddText(LANG.EN, "Less than monthly")
                .AddText(LANG.ES, "Menos que mensualmente"))
                .Add(new ValuePair(2)
                .AddText(LANG.EN, "Monthly")
                .AddText(LANG.ES, "Mensual"))
                .Add(new ValuePair(3)
                .AddText(LANG.EN, "Weekly")
                .AddText(LANG.ES, "Semanal"))
                .Add(new ValuePair(4)
                .AddText(LANG.EN, "Daily or almost daily")
                .AddText(LANG.ES, "Diario o casi diario"));

            // Only three choices, valued 0, 2 and 4, with no 1 or 3; used by AUDIT9 and AUDIT10.
            // Every scale tops out at 4, so ten answers valued by these pairs sum to at most 40.
            AnswerValueList ANS_LV4 = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0)
                .AddText(LANG.EN, "No")
                .AddText(LANG.ES, "No"))
                .Add(new ValuePair(2)
                .AddText(LANG.EN, "Yes, but not in the past year")
                .AddText(LANG.ES, "Sí, pero no en el último año."))
                .Add(new ValuePair(4)
                .AddText(LANG.EN, "Yes, during the past year")
                .AddText(LANG.ES, "Si en el ultimo año"));

            // The first argument is the question id. It is the lookup key for Me and MeVaDo, the
            // SA key in FinalizeAssessment and, wrapped in underscores, the key in GetSubs, so
            // renaming it changes all of these.
            AddQuestion(new PelvomexQuestion("AUDIT1", ANS_LV1)
                .AddTitle(LANG.EN, "Frequency of alcoholic drinks")
                .AddTitle(LANG.ES, "Frecuencia de bebidas alcohólicas.")
                .AddText(LANG.EN, "How often do you have a drink containing alcohol?")
                .AddText(LANG.ES, "¿Con qué frecuencia toma una bebida que contiene alcohol?"));
            AddQuestion(new PelvomexQuestion("AUDIT2", ANS_LV2)
                .AddTitle(LANG.EN, "Daily alcoholic drinks")
                .AddTitle(LANG.ES, "Bebidas alcohólicas diarias")
                .AddText(LANG.EN, "How many drinks containing alcohol do you have on a typical day when you are drinking?")
                .AddText(LANG.ES, "¿Cuántas bebidas que contienen alcohol en un día típico cuando está bebiendo?"));
            AddQuestion(new PelvomexQuestion("AUDIT3", ANS_LV3)
                .AddTitle(LANG.EN, "Six or more drinks on occasion")
                .AddTitle(LANG.ES, "Seis o más tragos en alguna ocasión.")
                .AddText(LANG.EN, "How often do you have six or more drinks on one occasion?")
                .AddText(LANG.ES, "¿Con qué frecuencia toma seis o más bebidas en una ocasión?"));
            AddQuestion(new PelvomexQuestion("AUDIT4", ANS_LV3)
                .AddTitle(LANG.EN, "Ability to stop drinking")
                .AddTitle(LANG.ES, "Habilidad para dejar de beber.")
                .AddText(LANG.EN, "How often during the last year have you found that you were not able to stop drinking once you had started?")
                .AddText(LANG.ES, "¿Con qué frecuencia durante el último año descubrió que no pudo dejar de beber una vez que comenzó?"));
            AddQuestion(new PelvomexQuestion("AUDIT5", ANS_LV3)
                .AddTitle(LANG.EN, "Failure of activities because of drinking")
                .AddTitle(LANG.ES, "El fracaso de las actividades debido a la bebida")
                .AddText(LANG.EN, "How often during the last year have you failed to do what was normally expected of you because of drinking?")
                .AddText(LANG.ES, "¿Con qué frecuencia durante el último año no ha hecho lo que normalmente se esperaba de usted por beber?"));
            AddQuestion(new PelvomexQuestion("AUDIT6", ANS_LV3)
                .AddTitle(LANG.EN, "Morning drinking habits")
                .AddTitle(LANG.ES, "Hábitos de beber por la mañana")
                .AddText(LANG.EN, "How often during the last year have you needed a first drink in the morning to get yourself going after a heavy drinking session?")
                .AddText(LANG.ES, "¿Con qué frecuencia durante el último año ha necesitado un primer trago por la mañana para ponerse en marcha después de una sesión de bebida fuerte?"));
            AddQuestion(new PelvomexQuestion("AUDIT7", ANS_LV3)
                .AddTitle(LANG.EN, "Guilt or remorse after drinking")
                .AddTitle(LANG.ES, "Culpa o remordimiento después de beber")
                .AddText(LANG.EN, "How often during the last year have you had a feeling of guilt or remorse after drinking?")
                .AddText(LANG.ES, "¿Con qué frecuencia durante el último año ha tenido un sentimiento de culpa o remordimiento después de beber?"));
            AddQuestion(new PelvomexQuestion("AUDIT8", ANS_LV3)
                .AddTitle(LANG.EN, "Ability to remember with drinking")
                .AddTitle(LANG.ES, "Capacidad de recordar con la bebida.")
                .AddText(LANG.EN, "How often during the last year have you been unable to remember what happened the night before because of your drinking?")
                .AddText(LANG.ES, "¿Con qué frecuencia durante el último año no pudo recordar lo que sucedió la noche anterior debido a su consumo de alcohol?"));
            AddQuestion(new PelvomexQuestion("AUDIT9", ANS_LV4)
                .AddTitle(LANG.EN, "Injuries caused by drinking")
                .AddTitle(LANG.ES, "Lesiones causadas por la bebida.")
                .AddText(LANG.EN, "Have you or someone else been injured because of your drinking?")
                .AddText(LANG.ES, "¿Usted o alguien más se lesionó debido a su consumo de alcohol?"));
            AddQuestion(new PelvomexQuestion("AUDIT10", ANS_LV4)
                .AddTitle(LANG.EN, "People concerned about you drinking")
                .AddTitle(LANG.ES, "Gente preocupada por ti bebiendo")
                .AddText(LANG.EN, "Has a relative, friend, or other healthcare worker been concerned about your drinking or suggested you cut down?")
                .AddText(LANG.ES, "¿Un pariente, amigo u otro profesional de la salud se ha preocupado por su consumo de alcohol o le ha sugerido que lo reduzca?"));
        }

        /// <summary>
        /// Emits exactly ten objects with hard-coded questionid strings, 637 to 646, paired in
        /// order with AUDIT1 to AUDIT10. It does not loop over Questions, so a question added in
        /// the constructor needs its own line here. It passes an empty string as the second
        /// argument where the other methods pass "N/A".
        /// </summary>
        public override JArray GetJArrayForAthena(Assessment assessment)
        {
            JArray arr = new JArray();
            arr.Add(new JObject { { "questionid", "637" }, { "answer", GetAnswerTextForSubs(assessment.Me("AUDIT1"), "") } });
            arr.Add(new JObject { { "questionid", "638" }, { "answer", GetAnswerTextForSubs(assessment.Me("AUDIT2"), "") } });
            arr.Add(new JObject { { "questionid", "639" }, { "answer", GetAnswerTextForSubs(assessment.Me("AUDIT3"), "") } });
            arr.Add(new JObject { { "questionid", "640" }, { "answer", GetAnswerTextForSubs(assessment.Me("AUDIT4"), "") } });
            arr.Add(new JObject { { "questionid", "641" }, { "answer", GetAnswerTextForSubs(assessment.Me("AUDIT5"), "") } });
            arr.Add(new JObject { { "questionid", "642" }, { "answer", GetAnswerTextForSubs(assessment.Me("AUDIT6"), "") } });
            arr.Add(new JObject { { "questionid", "643" }, { "answer", GetAnswerTextForSubs(assessment.Me("AUDIT7"), "") } });
            arr.Add(new JObject { { "questionid", "644" }, { "answer", GetAnswerTextForSubs(assessment.Me("AUDIT8"), "") } });
            arr.Add(new JObject { { "questionid", "645" }, { "answer", GetAnswerTextForSubs(assessment.Me("AUDIT9"), "") } });
            arr.Add(new JObject { { "questionid", "646" }, { "answer", GetAnswerTextForSubs(assessment.Me("AUDIT10"), "") } });
            return arr;
        }

        /// <summary>
        /// Every SA call stays inside the one lambda passed to Utils.App.RealmWrite.
        /// </summary>
        public override void FinalizeAssessment(Assessment assessment)
        {
            Utils.App.RealmWrite(() =>
            {
                Questions.ForEach(x =>
                {
                    // Stored under the bare id, e.g. AUDIT1, not the underscored form GetSubs
                    // uses. A null Id becomes an empty key here, while Me still receives the null.
                    assessment.SA(x.Id ?? "", GetAnswerTextForSubs(assessment.Me(x.Id), "N/A"));
                });
                // GetScore reads MeVaDo values, not the answer text just stored.
                var score = GetScore(assessment);
                // F0 formats as a whole number, e.g. 17.0 becomes "17".
                assessment.SA("_SCORE_AUDIT_", score.ToString("F0"));
                // Scores of 8 to 12 set range 0 only, 13 or 14 set range 1 only, 15 or more set
                // ranges 1 and 2, and below 8 set none. This method writes nothing for a marker it
                // does not set.
                if (score >= 13)
                {
                    assessment.SA("_AUDITSCORERANGE_1_", SELECTED_ROW);
                    // Nested so that 15 and above keeps range 1 as well; e.g. 16 marks ranges 1
                    // and 2 but never range 0.
                    if (score >= 15)
                    {
                        assessment.SA("_AUDITSCORERANGE_2_", SELECTED_ROW);
                    }
                }
                else if (score >= 8)
                {
                    assessment.SA("_AUDITSCORERANGE_0_", SELECTED_ROW);
                }
            });
        }

        /// <summary>
        /// Builds the same values as FinalizeAssessment into a fresh JObject without touching the
        /// assessment or calling base.GetSubs. JObject.Add throws on a repeated key, so question
        /// ids must be unique.
        /// </summary>
        public override JObject GetSubs(Assessment assessment)
        {
            JObject subs = new JObject();
            Questions.ForEach(x =>
            {
                // The key is the id wrapped in underscores, e.g. _AUDIT1_.
                subs.Add("_" + x.Id + "_", GetAnswerTextForSubs(assessment.Me(x.Id), "N/A"));
            });
            var score = GetScore(assessment);
            subs.Add("_SCORE_AUDIT_", score.ToString("F0"));
            // The score goes out under two keys with the same text; FinalizeAssessment writes only
            // _SCORE_AUDIT_.
            subs.Add("_SCOREAUDIT_", score.ToString("F0"));
            // Same thresholds as FinalizeAssessment: 9 adds only _AUDITSCORERANGE_0_, 13 adds only
            // _AUDITSCORERANGE_1_, and 20 adds _AUDITSCORERANGE_1_ and _AUDITSCORERANGE_2_. Keys
            // for ranges not reached are absent, not empty.
            if (score >= 13)
            {
                subs.Add("_AUDITSCORERANGE_1_", SELECTED_ROW);
                if (score >= 15)
                {
                    subs.Add("_AUDITSCORERANGE_2_", SELECTED_ROW);
                }
            }
            else if (score >= 8)
            {
                subs.Add("_AUDITSCORERANGE_0_", SELECTED_ROW);
            }
            return subs;
        }

        public override double GetScore(Assessment assessment)
        {
            // Passes 0 as MeVaDo's second argument for each registered id; with no questions the
            // sum is 0. Both callers format the double with F0.
            return Questions.Sum(q => assessment.MeVaDo(q.Id, 0));
        }
    }
}
