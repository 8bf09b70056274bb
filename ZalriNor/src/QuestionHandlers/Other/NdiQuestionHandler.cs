/*
 * Defines a ten-item questionnaire on pain and its effect on daily activities, in English and
 * Spanish, and turns the stored answers into a percentage score. The constructor registers each
 * item with a seven-option vertical list valued -1 through 5, where -1 means Not Applicable.
 * GetScore sums the stored values and lowers the 50-point maximum by 5 for each Not Applicable
 * answer. FinalizeAssessment stores that score as a whole number under SCORE_NDI. GetSubs builds a
 * JSON object with one key per question plus the score to one decimal with a percent sign. Neither
 * method caches the score; each recomputes it from the current answers.
 */
using ZalriNor.Constants;
using static ZalriNor.Data.Utils;
using ZalriNor.Models.Question;
using ZalriNor.Models.Realm;
using Newtonsoft.Json.Linq;
using System;


namespace ZalriNor.QuestionHandlers.Other {
    /// <summary>
    /// Overrides three members of AbstractPelvomexQuestionHandler; AddQuestion and Questions are
    /// used from that base and are not declared here.
    /// </summary>
    public class NdiQuestionHandler : AbstractPelvomexQuestionHandler {
        /// <summary>
        /// Adds the questions in order NDI1 to NDI10. Each id is the key GetScore and GetSubs use
        /// to read the stored answer, and it also forms part of the JSON keys GetSubs emits, so
        /// renaming an id changes both.
        /// </summary>
        public NdiQuestionHandler() {
            // Every answer list in this constructor has the same shape: -1 for Not Applicable,
            // then 0 for no limitation up to 5 for the most severe. GetScore relies on this shape.
            // 5 is the per-question top value behind its 50-point maximum, and -1 is the value it
            // drops from the maximum instead of adding.
            AnswerValueList ALNDIRow1 = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(-1).AddText(LANG.EN, "Not Applicable").AddText(LANG.ES, "No aplica"))
                .Add(new ValuePair(0).AddText(LANG.EN, "I have no pain at the moment").AddText(LANG.ES, "En este momento, no tengo dolor"))
                .Add(new ValuePair(1).AddText(LANG.EN, "The pain is very mild at the moment").AddText(LANG.ES, "En este momento, tengo un dolor leve"))
                .Add(new ValuePair(2).AddText(LANG.EN, "The pain is moderate at the moment").AddText(LANG.ES, "En este momento, tengo un dolor de intensidad media"))
                .Add(new ValuePair(3).AddText(LANG.EN, "The pain is fairly severe at the moment").AddText(LANG.ES, "En este momento, tengo un dolor intenso"))
                .Add(new ValuePair(4).AddText(LANG.EN, "The pain is very severe at the moment").AddText(LANG.ES, "En este momento, tengo un dolor muy intenso"))
                .Add(new ValuePair(5).AddText(LANG.EN, "The pain is the worst imaginable at the moment").AddText(LANG.ES, "En este momento, tengo el peor dolor imaginable"));
            // Title and text are identical in each language here. Only NDI7 and NDI8 give the
            // Spanish text more than the title.
            AddQuestion(new PelvomexQuestion("NDI1", ALNDIRow1)
                .AddTitle(LANG.EN, "Pain Intensity")
                .AddTitle(LANG.ES, "Intensidad del dolor")
                .AddText(LANG.EN, "Pain Intensity")
                .AddText(LANG.ES, "Intensidad del dolor"));

            AnswerValueList ALNDIRow2 = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(-1).AddText(LANG.EN, "Not Applicable").AddText(LANG.ES, "No aplica"))
                .Add(new ValuePair(0).AddText(LANG.EN, "I can look after myself normally without causing extra pain").AddText(LANG.ES, "Puedo encargarme de mi higiene personal de manera normal, sin empeorar mi dolor"))
                .Add(new ValuePair(1).AddText(LANG.EN, "I can look after myself normally but it causes extra pain").AddText(LANG.ES, "Puedo encargarme de mi higiene personal de manera normal, pero eso empeora mi dolor"))
                .Add(new ValuePair(2).AddText(LANG.EN, "It is painful to look after myself and I am slow and careful").AddText(LANG.ES, "Encargarme de mi higiene personal empeora mi dolor, y tengo que hacerlo lenta y cuidadosamente"))
                .Add(new ValuePair(3).AddText(LANG.EN, "I need some help but can manage most of my personal care").AddText(LANG.ES, "Necesito alguna ayuda, pero puedo encargarme de la mayor parte de mi higiene personal"))
                .Add(new ValuePair(4).AddText(LANG.EN, "I need help every day in most aspects of self care").AddText(LANG.ES, "Cada día necesito ayuda para mi higiene personal"))
                .Add(new ValuePair(5).AddText(LANG.EN, "I do not get dressed, I wash with difficulty and stay in bed").AddText(LANG.ES, "No puedo vestirme, me lavo con dificultad y me quedo en la cama"));
            AddQuestion(new PelvomexQuestion("NDI2", ALNDIRow2)
                .AddTitle(LANG.EN, "Personal Care")
                .AddTitle(LANG.ES, "Higiene personal")
                .AddText(LANG.EN, "Personal Care")
                .AddText(LANG.ES, "Higiene personal"));

            AnswerValueList ALNDIRow3 = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(-1).AddText(LANG.EN, "Not Applicable").AddText(LANG.ES, "No aplica"))
                .Add(new ValuePair(0).AddText(LANG.EN, "I can lift heavy weights without extra pain").AddText(LANG.ES, "Puedo levantar objetos pesados sin empeorar mi dolor"))
                .Add(new ValuePair(1).AddText(LANG.EN, "I can lift heavy weights but it gives extra pain").AddText(LANG.ES, "Puedo levantar objetos pesados pero eso empeora mi dolor"))
                .Add(new ValuePair(2).AddText(LANG.EN, "Pain prevents me lifting heavy weights off the floor, but I can manage if they are conveniently placed, for example on a table").AddText(LANG.ES, "El dolor me impide levantar objetos pesados desde el suelo, pero puedo levantar los que están en sitios cómodos, como por ejemplo sobre una mesa"))
                .Add(new ValuePair(3).AddText(LANG.EN, "Pain prevents me from lifting heavy weights but I can manage light to medium weights if they are conveniently positioned").AddText(LANG.ES, "El dolor me impide levantar objetos pesados desde el suelo pero puedo levantar objetos de peso ligero o medio si están en sitios cómodos"))
                .Add(new ValuePair(4).AddText(LANG.EN, "I can only lift very light weights").AddText(LANG.ES, "Sólo puedo levantar objetos muy ligeros"))
                .Add(new ValuePair(5).AddText(LANG.EN, "I cannot lift or carry anything").AddText(LANG.ES, "No puedo levantar ni cargar nada"));
            AddQuestion(new PelvomexQuestion("NDI3", ALNDIRow3)
                .AddTitle(LANG.EN, "Lifting")
                .AddTitle(LANG.ES, "Levantar pesos")
                .AddText(LANG.EN, "Lifting")
                .AddText(LANG.ES, "Levantar pesos"));

            AnswerValueList ALNDIRow4 = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(-1).AddText(LANG.EN, "Not Applicable").AddText(LANG.ES, "No aplica"))
                .Add(new ValuePair(0).AddText(LANG.EN, "I can read as much as I want to with no pain in my neck").AddText(LANG.ES, "Puedo leer tanto como quiera sin que me duela el cuello"))
                .Add(new ValuePair(1).AddText(LANG.EN, "I can read as much as I want to with slight pain in my neck").AddText(LANG.ES, "Puedo leer tanto como quiera, aunque me produce un ligero dolor en el cuello"))
                .Add(new ValuePair(2).AddText(LANG.EN, "I can read as much as I want with moderate pain in my neck").AddText(LANG.ES, "Puedo leer tanto como quiera, aunque me produce en el cuello un dolor de intensidad media"))
                .Add(new ValuePair(3).AddText(LANG.EN, "I can’t read as much as I want because of moderate pain in my neck").AddText(LANG.ES, "No puedo leer tanto como quisiera porque me produce en el cuello un dolor de intensidad media"))
                .Add(new ValuePair(4).AddText(LANG.EN, "I can hardly read at all because of severe pain in my neck").AddText(LANG.ES, "Apenas puedo leer porque me produce un intenso dolor en el cuello"))
                .Add(new ValuePair(5).AddText(LANG.EN, "I cannot read at all").AddText(LANG.ES, "No puedo leer nada"));
            AddQuestion(new PelvomexQuestion("NDI4", ALNDIRow4)
                .AddTitle(LANG.EN, "Reading")
                .AddTitle(LANG.ES, "Leer")
                .AddText(LANG.EN, "Reading")
                .AddText(LANG.ES, "Leer"));

            AnswerValueList ALNDIRow5 = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(-1).AddText(LANG.EN, "Not Applicable").AddText(LANG.ES, "No aplica"))
                .Add(new ValuePair(0).AddText(LANG.EN, "I have no headaches at all").AddText(LANG.ES, "No me duele la cabeza"))
                .Add(new ValuePair(1).AddText(LANG.EN, "I have slight headaches, which come infrequently").AddText(LANG.ES, "Sólo infrecuentemente tengo un ligero dolor de cabeza"))
                .Add(new ValuePair(2).AddText(LANG.EN, "I have moderate headaches, which come infrequently").AddText(LANG.ES, "Sólo infrecuentemente tengo un dolor de cabeza de intensidad media"))
                .Add(new ValuePair(3).AddText(LANG.EN, "I have moderate headaches, which come frequently").AddText(LANG.ES, "Con frecuencia tengo un dolor de cabeza de intensidad media"))
                .Add(new ValuePair(4).AddText(LANG.EN, "I have severe headaches, which come frequently").AddText(LANG.ES, "Con frecuencia tengo un intenso dolor de cabeza"))
                .Add(new ValuePair(5).AddText(LANG.EN, "I have headaches almost all the time").AddText(LANG.ES, "Casi siempre tengo dolor de cabeza"));
            AddQuestion(new PelvomexQuestion("NDI5", ALNDIRow5)
                .AddTitle(LANG.EN, "Headaches")
                .AddTitle(LANG.ES, "Dolor de cabeza")
                .AddText(LANG.EN, "Headaches")
                .AddText(LANG.ES, "Dolor de cabeza"));

            AnswerValueList ALNDIRow6 = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(-1).AddText(LANG.EN, "Not Applicable").AddText(LANG.ES, "No aplica"))
                .Add(new ValuePair(0).AddText(LANG.EN, "I can concentrate fully when I want to with no difficulty").AddText(LANG.ES, "Siempre que quiero, me puedo concentrar plenamente y sin ninguna dificultad"))
                .Add(new ValuePair(1).AddText(LANG.EN, "I can concentrate fully when I want to with slight difficulty").AddText(LANG.ES, "Siempre que quiero me puedo concentrar plenamente, aunque con alguna dificultad por el dolor de cuello"))
                .Add(new ValuePair(2).AddText(LANG.EN, "I have a fair degree of difficulty in concentrating when I want to").AddText(LANG.ES, "Por el dolor de cuello, me cuesta concentrarme"))
                .Add(new ValuePair(3).AddText(LANG.EN, "I have a lot of difficulty in concentrating when I want to").AddText(LANG.ES, "Por el dolor de cuello, me cuesta mucho concentrarme"))
                .Add(new ValuePair(4).AddText(LANG.EN, "I have a great deal of difficulty in concentrating when I want to").AddText(LANG.ES, "Por el dolor de cuello, me cuesta muchísimo concentrarme"))
                .Add(new ValuePair(5).AddText(LANG.EN, "I cannot concentrate at all").AddText(LANG.ES, "Por el dolor de cuello, no me puedo concentrar en absoluto"));
            AddQuestion(new PelvomexQuestion("NDI6", ALNDIRow6)
                .AddTitle(LANG.EN, "Concentration")
                .AddTitle(LANG.ES, "Concentración")
                .AddText(LANG.EN, "Concentration")
                .AddText(LANG.ES, "Concentración"));

            AnswerValueList ALNDIRow7 = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(-1).AddText(LANG.EN, "Not Applicable").AddText(LANG.ES, "No aplica"))
                .Add(new ValuePair(0).AddText(LANG.EN, "I can do as much work as I want to").AddText(LANG.ES, "Puedo trabajar tanto como quiera"))
                .Add(new ValuePair(1).AddText(LANG.EN, "I can only do my usual work, but no more").AddText(LANG.ES, "Puedo hacer mi trabajo habitual, pero nada más"))
                .Add(new ValuePair(2).AddText(LANG.EN, "I can do most of my usual work, but no more").AddText(LANG.ES, "Puedo hacer casi todo mi trabajo habitual, pero nada más"))
                .Add(new ValuePair(3).AddText(LANG.EN, "I cannot do my usual work").AddText(LANG.ES, "No  puedo hacer mi trabajo habitual"))
                .Add(new ValuePair(4).AddText(LANG.EN, "I can hardly do any work at all").AddText(LANG.ES, "Apenas puedo hacer algún trabajo"))
                .Add(new ValuePair(5).AddText(LANG.EN, "I can’t do any work at all").AddText(LANG.ES, "No puedo hacer ningún trabajo"));
            // The Spanish text adds a note that work counts whether paid or not, including
            // housework. The English text carries no such note, though both languages share the
            // same answer values.
            AddQuestion(new PelvomexQuestion("NDI7", ALNDIRow7)
                .AddTitle(LANG.EN, "Work")
                .AddTitle(LANG.ES, "Trabajo")
                .AddText(LANG.EN, "Work")
                .AddText(LANG.ES, "Trabajo (Sea remunerado o no, incluyendo las faenas domésticas)"));

            AnswerValueList ALNDIRow8 = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(-1).AddText(LANG.EN, "Not Applicable").AddText(LANG.ES, "No aplica"))
                .Add(new ValuePair(0).AddText(LANG.EN, "I can drive my car without any neck pain").AddText(LANG.ES, "Puedo conducir sin que me duela el cuello"))
                .Add(new ValuePair(1).AddText(LANG.EN, "I can drive my car as long as I want with slight pain in my neck").AddText(LANG.ES, "Puedo conducir tanto como quiera, aunque me produce un ligero dolor en el cuello"))
                .Add(new ValuePair(2).AddText(LANG.EN, "I can drive my car as long as I want with moderate pain in my neck").AddText(LANG.ES, "Puedo conducir tanto como quiera, pero me produce en el cuello un dolor de intensidad moderada"))
                .Add(new ValuePair(3).AddText(LANG.EN, "I can’t drive my car as long as I want because of moderate pain in my neck").AddText(LANG.ES, "No puedo conducir tanto como quisiera porque me produce en el cuello un dolor de intensidad media"))
                .Add(new ValuePair(4).AddText(LANG.EN, "I can hardly drive at all because of severe pain in my neck").AddText(LANG.ES, "Apenas puedo conducir porque me produce un dolor intenso en el cuello"))
                .Add(new ValuePair(5).AddText(LANG.EN, "I can’t drive my car at all").AddText(LANG.ES, "No puedo conducir por mi dolor de cuello"));
            // The Spanish text asks respondents to leave this section blank if they do not drive
            // for reasons other than neck pain. In GetScore, an answer that reads back as -2
            // leaves the maximum untouched. Choosing Not Applicable (-1) instead removes this
            // question's 5 points from the maximum.
            AddQuestion(new PelvomexQuestion("NDI8", ALNDIRow8)
                .AddTitle(LANG.EN, "Driving")
                .AddTitle(LANG.ES, "Conducir")
                .AddText(LANG.EN, "Driving")
                .AddText(LANG.ES, "Conducir (Si no conduce por motivos ajenos a su dolor de cuello, deje en blanco esta sección)"));

            // The English top option gives 5 to 7 sleepless hours, while the Spanish says more
            // than 5. Both languages map it to the same value, 5.
            AnswerValueList ALNDIRow9 = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(-1).AddText(LANG.EN, "Not Applicable").AddText(LANG.ES, "No aplica"))
                .Add(new ValuePair(0).AddText(LANG.EN, "I have no trouble sleeping").AddText(LANG.ES, "No tengo problemas para dormir"))
                .Add(new ValuePair(1).AddText(LANG.EN, "My sleep is slightly disturbed (less than 1 hr sleepless)").AddText(LANG.ES, "El dolor de cuello me afecta muy poco para dormir (me priva de menos de 1 hora de sueño)"))
                .Add(new ValuePair(2).AddText(LANG.EN, "My sleep is mildly disturbed (1-2 hrs sleepless)").AddText(LANG.ES, "El dolor de cuello me afecta para dormir (me priva de entre 1 y 2 horas de sueño)"))
                .Add(new ValuePair(3).AddText(LANG.EN, "My sleep is moderately disturbed (2-3 hrs sleepless)").AddText(LANG.ES, "El dolor de cuello me afecta bastante al sueño (me priva de entre 2 y 3 horas de sueño)"))
                .Add(new ValuePair(4).AddText(LANG.EN, "My sleep is greatly disturbed (3-5 hrs sleepless)").AddText(LANG.ES, "El dolor de cuello me afecta mucho para dormir (me priva de entre 3 y 5 horas de sueño)"))
                .Add(new ValuePair(5).AddText(LANG.EN, "My sleep is completely disturbed (5-7 hrs sleepless)").AddText(LANG.ES, "Mi sueño está completamente alterado por el dolor de cuello (me priva de más de 5 horas de sueño)"));
            AddQuestion(new PelvomexQuestion("NDI9", ALNDIRow9)
                .AddTitle(LANG.EN, "Sleeping")
                .AddTitle(LANG.ES, "Dormir")
                .AddText(LANG.EN, "Sleeping")
                .AddText(LANG.ES, "Dormir"));

            AnswerValueList ALNDIRow10 = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(-1).AddText(LANG.EN, "Not Applicable").AddText(LANG.ES, "No aplica"))
                .Add(new ValuePair(0).AddText(LANG.EN, "I am able to engage in all my recreation activities with no neck pain at all").AddText(LANG.ES, "Puedo realizar todas mis actividades recreativas sin que me duela el cuello"))
                .Add(new ValuePair(1).AddText(LANG.EN, "I am able to engage in all my recreation activities, with some pain in my neck").AddText(LANG.ES, "Puedo realizar todas mis actividades recreativas, aunque me causa algo de dolor en el cuello"))
                .Add(new ValuePair(2).AddText(LANG.EN, "I am able to engage in most, but not all of my usual recreation activities because of pain in my neck").AddText(LANG.ES, "Puedo realizar la mayoría de mis actividades recreativas, pero no todas, por el dolor de cuello"))
                .Add(new ValuePair(3).AddText(LANG.EN, "I am able to engage in a few of my usual recreation activities because of pain in my neck").AddText(LANG.ES, "Sólo puedo hacer algunas de mis actividades recreativas por el dolor de cuello"))
                .Add(new ValuePair(4).AddText(LANG.EN, "I can hardly do any recreation activities because of pain in my neck").AddText(LANG.ES, "Apenas puedo hacer mis actividades recreativas por el dolor de cuello"))
                .Add(new ValuePair(5).AddText(LANG.EN, "I can’t do any recreation activities at all").AddText(LANG.ES, "No puedo hacer ninguna actividad recreativa por el dolor de cuello"));
            // This is the tenth and last question. Ten questions times the top value 5 gives the
            // 50 that GetScore starts from, so adding or removing a question here means updating
            // that total.
            AddQuestion(new PelvomexQuestion("NDI10", ALNDIRow10)
                .AddTitle(LANG.EN, "Recreation")
                .AddTitle(LANG.ES, "Ocio")
                .AddText(LANG.EN, "Recreation")
                .AddText(LANG.ES, "Ocio"));
        }

        /// <summary>
        /// Recomputes the score from the answers present when this runs and stores it rounded to a
        /// whole number. For example, 20 points out of 45 is 44.44 and is stored as "44". Call it
        /// after the answers are final, or the stored value will not match GetSubs.
        /// </summary>
        public override void FinalizeAssessment(Assessment assessment) {
            // GetScore is evaluated inside the delegate passed to App.RealmWrite, so the answers
            // are read within that same call rather than before it.
            App.RealmWrite(() => {
                // "F0" rounds to no decimals and uses the current culture's formatting, so the
                // stored text is a plain integer string such as "44".
                assessment.SA("SCORE_NDI", GetScore(assessment).ToString("F0"));
            });
        }

        /// <summary>
        /// Builds placeholder keys for substitution. Each question contributes one key naming its
        /// stored value, mapped to SELECTED_ROW, and one more key carries the formatted score.
        /// </summary>
        public override JObject GetSubs(Assessment assessment) {
            // A fresh object is built on every call, so keys from an earlier call never carry
            // over.
            JObject result = new JObject();
            // Questions are visited in their stored order. JObject.Add throws on a duplicate
            // property name, so two questions sharing an id would make this method throw.
            Questions.ForEach(q => {
                // The key joins the question id and the value MeVaDo returns, with -2 passed as
                // its second argument. For NDI3 answered 4 the key is "_NDI3_4_", and a Not
                // Applicable answer gives "_NDI3_-1_".
                result.Add(String.Format("_{0}_{1}_", q.Id, assessment.MeVaDo(q.Id, -2)), SELECTED_ROW);
            });
            // Unlike the stored SCORE_NDI, this keeps one decimal and appends a percent sign. For
            // example, 44.444 becomes "44.4%", with the current culture's decimal separator.
            result.Add("_SCORENDI_", String.Format("{0:F1}%", GetScore(assessment)));
            return result;
        }

        /// <summary>
        /// Returns the percentage of possible points: the sum of the 0 to 5 answers divided by the
        /// maximum, which starts at 50 and drops by 5 per Not Applicable answer. Example: nine
        /// questions summing to 20 plus one Not Applicable gives 20 / 45 * 100 = 44.44.
        /// </summary>
        public override double GetScore(Assessment assessment) {
            // Kept as double so the division below is floating point. With integers, 20 / 45 would
            // truncate to 0.
            double score = 0;
            // This equals ten questions times a top value of 5. It must change if questions are
            // added or removed or their scale changes.
            double maxScore = 50;

            Questions.ForEach(q => {
                // MeVaInt receives -2 as its second argument, and the next line checks for that
                // same -2.
                int myValue = assessment.MeVaInt(q.Id, -2);
                // A -2 skips the question entirely: nothing is added and its 5 points stay in the
                // maximum. The question therefore lowers the percentage just as a 0 would. Five
                // answers summing to 10 with five at -2 give 10 / 50 = 20%, not 10 / 25 = 40%.
                if (myValue != -2) {
                    // Only -1 shrinks the maximum. Every other value except -2 is added as is,
                    // with no clamping to the 0 to 5 range.
                    if (myValue == -1) maxScore -= 5;
                    else score += myValue;
                }
            });

            // When all ten answers are Not Applicable the maximum reaches 0, and 0 is returned.
            // Without this check, 0.0 / 0.0 would yield NaN, which the callers would then format.
            return maxScore == 0 ? 0 : ((score / maxScore) * 100);
        }
    }
}
