/*
 * Defines a demographics question set in English and Spanish: orientation, a free-text
 * description, race, ethnicity and priority population. The constructor first builds each answer
 * list or multiple-choice list, then attaches it to a question. GetSubs turns an assessment into a
 * JObject of "_Id_" keys and answer text, replacing the two multiple-choice entries with
 * aggregated text. IsValidInput checks only the free-text question.
 */
using System;
using ZalriNor.Constants;
using ZalriNor.Extensions;
using ZalriNor.Models.Question;
using ZalriNor.Models.Realm;
using Newtonsoft.Json.Linq;
using static ZalriNor.Constants.LANG;

namespace ZalriNor.QuestionHandlers.Garradex
{
    public class GarradexQuestionHandler : AbstractPelvomexQuestionHandler
    {
        public GarradexQuestionHandler()
        {
            // Values run 1 to 5 here, whereas the ethnicity list starts at 0.
            AnswerValueList types = new AnswerValueList(QuestionType.LIST_VERTICAL)
                                        .Add(new ValuePair(1).AddText(EN, "Lesbian, gay, or homosexual").AddText(ES, "Lesbianas, u homosexuales"))
                                        .Add(new ValuePair(2).AddText(EN, "Straight or heterosexual").AddText(ES, "Heterosexual"))
                                        .Add(new ValuePair(3).AddText(EN, "Bisexual").AddText(ES, "Bisexual"))
                                        .Add(new ValuePair(4).AddText(EN, "Something else").AddText(ES, "Algo más"))
                                        .Add(new ValuePair(5).AddText(EN, "Don't know").AddText(ES, "No sé"));

            // With LastItemRemovesAll set, "Don't want to specify" (NHSRACEM0) sits last. All six
            // ids share the NHSRACEM prefix that GetSubs aggregates on.
            MultipleChoiceList races = new MultipleChoiceList(new MultipleChoiceListOptions() { LastItemRemovesAll = true })
                                        .Add(new PelvomexQuestion("NHSRACEM1")
                                                 .AddText(EN, "American Indian or Alaska Native")
                                                 .AddText(ES, "Indio Americano o Nativo de Alaska"))
                                        .Add(new PelvomexQuestion("NHSRACEM2").AddText(EN, "Asian").AddText(ES, "Asiático"))
                                        .Add(new PelvomexQuestion("NHSRACEM3").AddText(EN, "Black or African American").AddText(ES, "Negro o Afroamericano"))
                                        .Add(new PelvomexQuestion("NHSRACEM4").AddText(EN, "Native Hawaiian or Other Pacific Islander").AddText(ES, "Nativo de Hawai u otra Isla del Pacífico"))
                                        .Add(new PelvomexQuestion("NHSRACEM5").AddText(EN, "White or Caucasian").AddText(ES, "Blanco o Caucásico"))
                                        .Add(new PelvomexQuestion("NHSRACEM0").AddText(EN, "Don't want to specify").AddText(ES, "No quiero especificar"));

            AnswerValueList ethnicity = new AnswerValueList(QuestionType.LIST_VERTICAL)
                                        .Add(new ValuePair(0).AddText(EN, "Hispanic or Latino").AddText(ES, "Hispano o Latino"))
                                        .Add(new ValuePair(1).AddText(EN, "Not Hispanic or Latino").AddText(ES, "No Hispano o Latino"))
                                        .Add(new ValuePair(2).AddText(EN, "Don't want to specify").AddText(ES, "No quiero especificar"));

            // NHSPOPMNONE is kept last for LastItemRemovesAll. Every id starts with NHSPOPM, the
            // prefix GetSubs passes for "_NHSD5_".
            MultipleChoiceList priority = new MultipleChoiceList(new MultipleChoiceListOptions() { LastItemRemovesAll = true })
                                        .Add(new PelvomexQuestion("NHSPOPM1").AddText(EN, "Pregnant Injecting Drug Users").AddText(ES, "Embarazadas que usan drogas inyectables"))
                                        .Add(new PelvomexQuestion("NHSPOPM2").AddText(EN, "Pregnant Substance Abusers")
                                                 .AddText(ES, "Embarazadas que abusan de sustancias (alcohol o drogas)"))
                                        .Add(new PelvomexQuestion("NHSPOPM3").AddText(EN, "Injecting Drug Users").AddText(ES, "Personas que usan drogas inyectables"))
                                        .Add(new PelvomexQuestion("NHSPOPM4").AddText(EN, "Women with Dependent Children").AddText(ES, "Mujeres con hijos dependientes"))
                                        .Add(new PelvomexQuestion("NHSPOPMNONE").AddText(EN, "None").AddText(ES, "Ninguno"));

            AddQuestion(new PelvomexQuestion("NHSD1", types)
                .AddTitle(EN, "Do you think of yourself as...").AddTitle(ES, "¿Crees que eres...")
                .AddText(EN, "Do you think of yourself as...").AddText(ES, "¿Crees que eres..."));

            // This free-text answer is the one IsValidInput requires to be non-empty.
            AddQuestion(new PelvomexQuestion("NHSD2", QuestionType.TEXT)
                .AddTitle(EN, "Please describe").AddTitle(ES, "Por favor describa")
                .AddText(EN, "Please describe").AddText(ES, "Por favor describa"));

            AddQuestion(new PelvomexQuestion("NHSD3", races)
                .AddTitle(EN, "Race").AddTitle(ES, "Raza")
                .AddText(EN, "How do you identify your race?").AddText(ES, "¿Cómo identificas tu raza?")
                .AddHint(EN, HINT_SELECT_ALL_EN).AddHint(ES, HINT_SELECT_ALL_ES));

            AddQuestion(new PelvomexQuestion("NHSD4", ethnicity)
                .AddTitle(EN, "Ethnicity").AddTitle(ES, "Etnicidad")
                .AddText(EN, "How do you identify your ethnicity?").AddText(ES, "¿Cómo identificas tu etnicidad?"));

            AddQuestion(new PelvomexQuestion("NHSD5", priority)
                .AddTitle(EN, "Priority Population Services").AddTitle(ES, "Prioritaria de Servicios")
                .AddText(EN, "Please identify if you qualify for priority population services").AddText(ES, "Favor identifique si califica para atención prioritaria de servicios")
                .AddHint(EN, HINT_SELECT_ALL_EN).AddHint(ES, HINT_SELECT_ALL_ES));
        }

        public override JObject GetSubs(Assessment assessment)
        {
            JObject subs = new JObject();

            // Adds one entry per question, for example "_NHSD4_" with the ethnicity text, or "N/A"
            // when unanswered. JObject.Add throws on a repeated key, so question ids must stay
            // unique.
            Questions.ForEach(q => subs.Add("_" + q.Id + "_", GetAnswerTextForSubs(assessment.Me(q.Id), "N/A")));

            // These run after the loop has already added "_NHSD3_" and "_NHSD5_", so they must
            // handle an existing key. Each replaces that entry with the text aggregated over the
            // NHSRACEM or NHSPOPM subquestions, with "None" as the fallback.
            subs.Upsert("_NHSD3_", GetAggregatedMulti(assessment, "NHSRACEM", "None"));
            subs.Upsert("_NHSD5_", GetAggregatedMulti(assessment, "NHSPOPM", "None"));

            return subs;
        }

        /// <summary>
        /// A non-empty return is the message shown to the user, and "" means the answer is
        /// accepted. For example, ("NHSD2", "") yields "Please describe", while ("NHSD1", "")
        /// yields "". The message is English only.
        /// </summary>
        public override String IsValidInput(Assessment assessment, String id, String answer)
        {
            if (id.Equals("NHSD2"))
                if (String.IsNullOrEmpty(answer))
                    return "Please describe";

            return "";
        }
    }
}
