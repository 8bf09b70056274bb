/*
 * Defines a headache questionnaire with English and Spanish text, and scores it. The constructor
 * registers two questions, HDIA1 for frequency and HDIA2 for severity, that are left out of the
 * score. It then registers 25 statements, HDI1 to HDI25, which all share one No/Sometimes/Yes
 * answer list. GetScore adds up the value MeVaDo returns for every registered question except
 * those whose id starts with "HDIA". FinalizeAssessment passes that score to SA inside
 * App.RealmWrite. GetSubs puts the same score into the substitution object under "_SCORE_HDI_",
 * recomputing it each time rather than reading a stored value.
 */
using System;
using System.Linq;
using ZalriNor.Constants;
using static ZalriNor.Data.Utils;
using ZalriNor.Extensions;
using ZalriNor.Models.Question;
using ZalriNor.Models.Realm;
using Newtonsoft.Json.Linq;

namespace ZalriNor.QuestionHandlers.Other
{
    /// <summary>
    /// Unlike the check-in handlers, this one overrides scoring, finalization and substitution, and
    /// all three are built on GetScore.
    /// </summary>
    public class HdiQuestionHandler : AbstractPelvomexQuestionHandler
    {
        /// <summary>
        /// All questions are built once per handler instance. The 27 AddQuestion calls fix which
        /// ids GetScore later iterates.
        /// </summary>
        public HdiQuestionHandler()
        {
            // Frequency answers take values 1 to 3. The "HDIA" id prefix is what keeps this
            // question out of GetScore, so giving it a different prefix would add these values to
            // the score.
            AddQuestion(new PelvomexQuestion("HDIA1", new AnswerValueList(QuestionType.LIST_HORIZONTAL)
                    .Add(new ValuePair(1)
                        .AddText(LANG.EN, "1 per month")
                        .AddText(LANG.ES, "1 por mes"))
                    .Add(new ValuePair(2)
                        .AddText(LANG.EN, "More than 1 but\nless than 4 per month")
                        .AddText(LANG.ES, "Más de 1 pero menos\nde 4 por mes"))
                    .Add(new ValuePair(3)
                        .AddText(LANG.EN, "More than\none per week")
                        .AddText(LANG.ES, "Más de\nuno por semana")
                    ))
                .AddTitle(LANG.EN, "Headache Frequency")
                .AddTitle(LANG.ES, "Frecuencia del dolor de cabeza")
                .AddText(LANG.EN, "I have headache")
                .AddText(LANG.ES, "tengo dolor de cabeza"));
            // Severity is handled the same way as frequency: values 1 to 3, excluded from the
            // score by its "HDIA" prefix.
            AddQuestion(new PelvomexQuestion("HDIA2", new AnswerValueList(QuestionType.LIST_HORIZONTAL)
                    .Add(new ValuePair(1)
                        .AddText(LANG.EN, "Mild")
                        .AddText(LANG.ES, "Templado")
                    )
                    .Add(new ValuePair(2)
                        .AddText(LANG.EN, "Moderate")
                        .AddText(LANG.ES, "Moderar")
                    )
                    .Add(new ValuePair(3)
                        .AddText(LANG.EN, "Severe")
                        .AddText(LANG.ES, "Grave")
                    ))
                .AddTitle(LANG.EN, "Headache Severity")
                .AddTitle(LANG.ES, "Dolor de cabeza severidad")
                .AddText(LANG.EN, "My headache is")
                .AddText(LANG.ES, "Mi dolor de cabeza es"));

            // This one list instance is passed to all 25 HDI questions, so a change to it changes
            // every one of them. Values step by 2 (0, 2, 4), so the answer values of the 25 items
            // total between 0 and 100. For example, ten Yes, five Sometimes and ten No give 40 +
            // 10 + 0 = 50.
            AnswerValueList commonAnswerValues = new AnswerValueList(QuestionType.LIST_HORIZONTAL)
                .Add(new ValuePair(0)
                    .AddText(LANG.EN, "No")
                    .AddText(LANG.ES, "No")
                )
                .Add(new ValuePair(2)
                    .AddText(LANG.EN, "Sometimes")
                    .AddText(LANG.ES, "Algunas veces")
                )
                .Add(new ValuePair(4)
                    .AddText(LANG.EN, "Yes")
                    .AddText(LANG.ES, "Sí")
                );

            // HDI1 to HDI25 are numbered without gaps. Adding or removing an item here moves the
            // top of the score range by 4 per item, because every question whose id does not start
            // with "HDIA" is summed.
            AddQuestion(new PelvomexQuestion("HDI1", commonAnswerValues)
                .AddTitle(LANG.EN, "Handicapped")
                .AddTitle(LANG.ES, "Minusválido")
                .AddText(LANG.EN, "Because of my headaches I feel handicapped")
                .AddText(LANG.ES, "Debido a mis dolores de cabeza me siento discapacitado"));
            AddQuestion(new PelvomexQuestion("HDI2", commonAnswerValues)
                .AddTitle(LANG.EN, "Routine Daily Activities")
                .AddTitle(LANG.ES, "Actividades diarias de rutina")
                .AddText(LANG.EN, "Because of my headaches I feel restricted in performing my routine daily activities")
                .AddText(LANG.ES, "Debido a mis dolores de cabeza, me siento limitado a realizar mis actividades diarias de rutina"));
            AddQuestion(new PelvomexQuestion("HDI3", commonAnswerValues)
                .AddTitle(LANG.EN, "Understanding the Effect")
                .AddTitle(LANG.ES, "Entendiendo el efecto")
                .AddText(LANG.EN, "No one understands the effect my headaches have on my life")
                .AddText(LANG.ES, "Nadie entiende el efecto que mis dolores de cabeza tienen en mi vida"));
            AddQuestion(new PelvomexQuestion("HDI4", commonAnswerValues)
                .AddTitle(LANG.EN, "Recreational Activities")
                .AddTitle(LANG.ES, "Actividades recreativas")
                .AddText(LANG.EN, "I restrict my recreational activities (e.g., sports, hobbies) because of my headaches")
                .AddText(LANG.ES, "Restrinjo mis actividades recreativas (por ejemplo, deportes, pasatiempos) debido a mis dolores de cabeza"));
            AddQuestion(new PelvomexQuestion("HDI5", commonAnswerValues)
                .AddTitle(LANG.EN, "Angry")
                .AddTitle(LANG.ES, "Enojado")
                .AddText(LANG.EN, "My headaches make me angry")
                .AddText(LANG.ES, "Mis dolores de cabeza me hacen enojar"));
            AddQuestion(new PelvomexQuestion("HDI6", commonAnswerValues)
                .AddTitle(LANG.EN, "Control")
                .AddTitle(LANG.ES, "Controlar")
                .AddText(LANG.EN, "Sometimes I feel that I am going to lose control because of my headaches")
                .AddText(LANG.ES, "A veces siento que voy a perder el control debido a mis dolores de cabeza"));
            AddQuestion(new PelvomexQuestion("HDI7", commonAnswerValues)
                .AddTitle(LANG.EN, "Socialize")
                .AddTitle(LANG.ES, "Socializar")
                .AddText(LANG.EN, "Because of my headaches I am less likely to socialize")
                .AddText(LANG.ES, "Debido a mis dolores de cabeza tengo menos probabilidades de socializar"));
            AddQuestion(new PelvomexQuestion("HDI8", commonAnswerValues)
                .AddTitle(LANG.EN, "Relationships Have No Idea")
                .AddTitle(LANG.ES, "Las relaciones no tienen idea")
                .AddText(LANG.EN, "My spouse (significant other), or family and friends have no idea what I am going through because of my headaches")
                .AddText(LANG.ES, "Mi cónyuge (otra persona significativa), mi familia y mis amigos no tienen idea de lo que estoy pasando debido a mis dolores de cabeza"));
            AddQuestion(new PelvomexQuestion("HDI9", commonAnswerValues)
                .AddTitle(LANG.EN, "Feeling Insane")
                .AddTitle(LANG.ES, "Sentirse loco")
                .AddText(LANG.EN, "My headaches are so bad that I feel that I am going to go insane")
                .AddText(LANG.ES, "Mis dolores de cabeza son tan fuertes que siento que me voy a volver loco"));
            AddQuestion(new PelvomexQuestion("HDI10", commonAnswerValues)
                .AddTitle(LANG.EN, "Outlook on The World")
                .AddTitle(LANG.ES, "Perspectiva sobre el mundo")
                .AddText(LANG.EN, "My outlook on the world is affected by my headaches")
                .AddText(LANG.ES, "Mi visión del mundo se ve afectada por mis dolores de cabeza"));
            AddQuestion(new PelvomexQuestion("HDI11", commonAnswerValues)
                .AddTitle(LANG.EN, "Afraid to Go Outside")
                .AddTitle(LANG.ES, "Miedo de salir afuera")
                .AddText(LANG.EN, "I am afraid to go outside when I feel that a headache is starting")
                .AddText(LANG.ES, "Tengo miedo de salir cuando siento que está empezando un dolor de cabeza"));
            AddQuestion(new PelvomexQuestion("HDI12", commonAnswerValues)
                .AddTitle(LANG.EN, "Desperate")
                .AddTitle(LANG.ES, "Desesperado")
                .AddText(LANG.EN, "I feel desperate because of my headaches")
                .AddText(LANG.ES, "Me siento desesperado por mis dolores de cabeza"));
            AddQuestion(new PelvomexQuestion("HDI13", commonAnswerValues)
                .AddTitle(LANG.EN, "Penalties")
                .AddTitle(LANG.ES, "Penalizaciones")
                .AddText(LANG.EN, "I am concerned that I am paying penalties at work or at home because of my headaches")
                .AddText(LANG.ES, "Me preocupa que estoy pagando multas en el trabajo o en casa debido a mis dolores de cabeza"));
            AddQuestion(new PelvomexQuestion("HDI14", commonAnswerValues)
                .AddTitle(LANG.EN, "Stress on Relationships")
                .AddTitle(LANG.ES, "Estrés en las relaciones")
                .AddText(LANG.EN, "My headaches place stress on my relationships with family or friends")
                .AddText(LANG.ES, "Mis dolores de cabeza ponen el estrés en mis relaciones con familiares o amigos"));
            AddQuestion(new PelvomexQuestion("HDI15", commonAnswerValues)
                .AddTitle(LANG.EN, "Avoid Being Around People")
                .AddTitle(LANG.ES, "Evite estar cerca de personas")
                .AddText(LANG.EN, "I avoid being around people when I have a headache")
                .AddText(LANG.ES, "Evito estar cerca de la gente cuando tengo dolor de cabeza"));
            AddQuestion(new PelvomexQuestion("HDI16", commonAnswerValues)
                .AddTitle(LANG.EN, "Achieve Goals")
                .AddTitle(LANG.ES, "Lograr objetivos")
                .AddText(LANG.EN, "I believe my headaches are making it difficult for me to achieve my goals in life")
                .AddText(LANG.ES, "Creo que mis dolores de cabeza me están dificultando alcanzar mis metas en la vida"));
            AddQuestion(new PelvomexQuestion("HDI17", commonAnswerValues)
                .AddTitle(LANG.EN, "Unable to Think Clearly")
                .AddTitle(LANG.ES, "Incapaz de pensar claramente")
                .AddText(LANG.EN, "I am unable to think clearly because of my headaches")
                .AddText(LANG.ES, "No puedo pensar con claridad debido a mis dolores de cabeza"));
            AddQuestion(new PelvomexQuestion("HDI18", commonAnswerValues)
                .AddTitle(LANG.EN, "Tense")
                .AddTitle(LANG.ES, "Tiempo")
                .AddText(LANG.EN, "I get tense (e.g., muscle tension) because of my headaches")
                .AddText(LANG.ES, "Me pongo tenso (p. Ej., Tensión muscular) debido a mis dolores de cabeza"));
            AddQuestion(new PelvomexQuestion("HDI19", commonAnswerValues)
                .AddTitle(LANG.EN, "Enjoy Social Gatherings")
                .AddTitle(LANG.ES, "Disfrutar de reuniones sociales")
                .AddText(LANG.EN, "I do not enjoy social gatherings because of my headaches")
                .AddText(LANG.ES, "No me gustan las reuniones sociales por mis dolores de cabeza."));
            AddQuestion(new PelvomexQuestion("HDI20", commonAnswerValues)
                .AddTitle(LANG.EN, "Irritable")
                .AddTitle(LANG.ES, "Irritable")
                .AddText(LANG.EN, "I feel irritable because of my headaches")
                .AddText(LANG.ES, "Me siento irritable por mis dolores de cabeza."));
            AddQuestion(new PelvomexQuestion("HDI21", commonAnswerValues)
                .AddTitle(LANG.EN, "Avoid Traveling")
                .AddTitle(LANG.ES, "Evitar viajar")
                .AddText(LANG.EN, "I avoid traveling because of my headaches")
                .AddText(LANG.ES, "Evito viajar por mis dolores de cabeza."));
            AddQuestion(new PelvomexQuestion("HDI22", commonAnswerValues)
                .AddTitle(LANG.EN, "Confused")
                .AddTitle(LANG.ES, "Confuso")
                .AddText(LANG.EN, "My headaches make me feel confused")
                .AddText(LANG.ES, "Mis dolores de cabeza me hacen sentir confundido"));
            AddQuestion(new PelvomexQuestion("HDI23", commonAnswerValues)
                .AddTitle(LANG.EN, "Frustrated")
                .AddTitle(LANG.ES, "Frustrado")
                .AddText(LANG.EN, "My headaches make me feel frustrated")
                .AddText(LANG.ES, "Mis dolores de cabeza me hacen sentir frustrado"));
            AddQuestion(new PelvomexQuestion("HDI24", commonAnswerValues)
                .AddTitle(LANG.EN, "Difficult to Read")
                .AddTitle(LANG.ES, "Dificultad para leer")
                .AddText(LANG.EN, "I find it difficult to read because of my headaches")
                .AddText(LANG.ES, "Me resulta difícil leer debido a mis dolores de cabeza"));
            // HDI25 is the last scored item; with 25 items the highest answer value total is 25 ×
            // 4 = 100.
            AddQuestion(new PelvomexQuestion("HDI25", commonAnswerValues)
                .AddTitle(LANG.EN, "Difficult to Focus")
                .AddTitle(LANG.ES, "Difícil de enfocar")
                .AddText(LANG.EN, "I find it difficult to focus my attention away from my headaches and on other things")
                .AddText(LANG.ES, "Me resulta difícil enfocar mi atención lejos de mis dolores de cabeza y en otras cosas"));
        }

        /// <summary>
        /// Runs the score calculation and the SA call inside a single App.RealmWrite callback, so
        /// the score is computed within that call rather than beforehand.
        /// </summary>
        public override void FinalizeAssessment(Assessment assessment)
        {
            // The lambda captures assessment, so the score and the SA call both use the same
            // object that was passed in.
            App.RealmWrite(() =>
            {
                // The score comes from the same GetScore that GetSubs uses, so the value given to
                // SA and the substitution match for the same assessment.
                double score = GetScore(assessment);
                // "F0" formats with no decimal places, rounding if needed: 50 becomes "50" and
                // 50.6 would become "51". The key here is "SCORE_HDI", without the surrounding
                // underscores used in the GetSubs key.
                assessment.SA("SCORE_HDI", score.ToString("F0"));
            });
        }

        /// <summary>
        /// Sums over Questions, the list filled by AddQuestion in the constructor, so only the 25
        /// HDI items count. The method does not check whether an answer exists; it adds whatever
        /// MeVaDo yields for each id.
        /// </summary>
        public override double GetScore(Assessment assessment)
        {
            // Ordinal comparison makes the prefix test character-by-character and independent of
            // the current culture. "HDI1" through "HDI25" do not match because their fourth
            // character is a digit, not "A".
            return Questions.Where(q => !q.Id.StartsWith("HDIA", StringComparison.Ordinal)).Sum(q => assessment.MeVaDo(q.Id));
        }

        /// <summary>
        /// Starts from the base class substitutions and adds the score. GetScore runs again here,
        /// so any score already given to SA by FinalizeAssessment is not consulted.
        /// </summary>
        public override JObject GetSubs(Assessment assessment)
        {
            // The base call comes first so the score is added on top of whatever substitutions the
            // base class returns.
            var subs = base.GetSubs(assessment);
            // The value uses the same "F0" format as FinalizeAssessment, under the
            // underscore-wrapped key "_SCORE_HDI_".
            return subs.Upsert("_SCORE_HDI_", GetScore(assessment).ToString("F0"));
        }
    }
}
