/*
 * Defines a six-question smoking questionnaire in English and Spanish and scores it by adding up
 * the stored value of every answer. GetScore feeds both FinalizeAssessment and GetSubs.
 * FinalizeAssessment saves the score and one range flag onto the assessment. GetSubs builds a
 * JObject of keys from each answer, the score and the same range bands. GetJArrayForAthena
 * separately maps the six answers, plus a fixed leading entry, to numbered question ids. The band
 * thresholds appear in both FinalizeAssessment and GetSubs, so a change to one needs the same
 * change in the other.
 */
using ZalriNor.Constants;
using ZalriNor.Data;
using ZalriNor.Extensions;
using ZalriNor.Models.Question;
using ZalriNor.Models.Realm;
using Newtonsoft.Json.Linq;
using System.Linq;

namespace ZalriNor.QuestionHandlers.Other
{
    public class NideQuestionHandler : AbstractPelvomexQuestionHandler
    {
        public NideQuestionHandler()
        {
            // Each ValuePair number is the points that choice adds in GetScore, so this list runs
            // from 3 for the earliest first cigarette down to 0 for after an hour.
            var nide1 = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(3).AddText(LANG.EN, "Within 5 minutes").AddText(LANG.ES, "hasta 5 minutos"))
                .Add(new ValuePair(2).AddText(LANG.EN, "6 to 30 minutes").AddText(LANG.ES, "entre 6 y 30 minutos"))
                .Add(new ValuePair(1).AddText(LANG.EN, "31 to 60 minutes").AddText(LANG.ES, "31 - 60 minutos"))
                .Add(new ValuePair(0).AddText(LANG.EN, "After 60 minutes").AddText(LANG.ES, "más de 60 minutos"));

            // Only the morning cigarette scores, adding 1; any other choice adds 0.
            var nide3 = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(1).AddText(LANG.EN, "The first one in the morning").AddText(LANG.ES, "El primero de la mañana"))
                .Add(new ValuePair(0).AddText(LANG.EN, "Any other").AddText(LANG.ES, "Cualquier otro"));

            // Unlike NIDE1 this list ascends, from 0 for ten or fewer up to 3 for 31 or more, and
            // it is laid out horizontally.
            var nide4 = new AnswerValueList(QuestionType.LIST_HORIZONTAL)
                .Add(new ValuePair(0).AddText(LANG.EN, "10 or less").AddText(LANG.ES, "10 ó menos"))
                .Add(new ValuePair(1).AddText(LANG.EN, "11 to 20").AddText(LANG.ES, "11 - 20"))
                .Add(new ValuePair(2).AddText(LANG.EN, "21 to 30").AddText(LANG.ES, "21 - 30"))
                .Add(new ValuePair(3).AddText(LANG.EN, "31 or more").AddText(LANG.ES, "31 o más"));

            AddQuestion(new PelvomexQuestion("NIDE1", nide1)
                            .AddTitle(LANG.EN, "First smoke after awake")
                            .AddTitle(LANG.ES, "Primer cigarrillo al despertarse")
                            .AddText(LANG.EN, "How soon after you wake up do you smoke your first cigarette?")
                            .AddText(LANG.ES, "¿Cuánto tiempo pasa entre que se levanta y fuma su primer cigarrillo?"));

            // NIDE2, NIDE5 and NIDE6 share the YesNo list, so their points come from whatever
            // values that list assigns.
            AddQuestion(new PelvomexQuestion("NIDE2", YesNo)
                .AddTitle(LANG.EN, "Difficulty to refrain smoking in places")
                .AddTitle(LANG.ES, "Dificultad para abstenerse de fumar en lugares")
                .AddText(LANG.EN, "Do you find it difficult to refrain from smoking in places where it is forbidden (e.g., in church, at the library, in the cinema) ?")
                .AddText(LANG.ES, "¿Encuentra difícil no fumar en lugares donde está prohibido, como la biblioteca o el cine?"));

            AddQuestion(new PelvomexQuestion("NIDE3", nide3)
                .AddTitle(LANG.EN, "Type of cigarette not to give up")
                .AddTitle(LANG.ES, "Tipo de cigarrillo para no dejar")
                .AddText(LANG.EN, "Which cigarette would you hate most to give up?")
                .AddText(LANG.ES, "¿Qué cigarrillo le molestaría más dejar de fumar?"));

            AddQuestion(new PelvomexQuestion("NIDE4", nide4)
                .AddTitle(LANG.EN, "Daily count of cigarettes")
                .AddTitle(LANG.ES, "Cuenta diaria de cigarrillos")
                .AddText(LANG.EN, "How many cigarettes per day do you smoke?")
                .AddText(LANG.ES, "¿Cuántos cigarrillos fuma cada día?"));

            AddQuestion(new PelvomexQuestion("NIDE5", YesNo)
                .AddTitle(LANG.EN, "Frequency of smoking after awake vs. rest of the day")
                .AddTitle(LANG.ES, "Frecuencia de cuánto fuma apenas se despierta versus lo que fuma el resto del día")
                .AddText(LANG.EN, "Do you smoke more frequently during the first hours after waking than during the rest of the day?")
                .AddText(LANG.ES, "¿Fuma con más frecuencia durante las primeras horas después despertarse que durante el resto del día?"));

            AddQuestion(new PelvomexQuestion("NIDE6", YesNo)
                .AddTitle(LANG.EN, "Smoking while sick in the bed")
                .AddTitle(LANG.ES, "Fumar mientras está enfermo en la cama.")
                .AddText(LANG.EN, "Do you smoke when you are so ill that you are in bed most of the day?")
                .AddText(LANG.ES, "¿Fuma aunque esté tan enfermo que tenga que pasar en la cama la mayor parte del día?"));
        }

        /// <summary>
        /// Builds one object per exported item, in NIDE1 to NIDE6 order after a leading entry;
        /// because of the "" fallback, an unanswered question is sent with an empty answer string.
        /// </summary>
        public override JArray GetJArrayForAthena(Assessment assessment)
        {
            var array = new JArray();
            // This first entry is always sent as Yes, whatever the assessment holds.
            array.Add(new JObject
            {
                { "questionid", "2232" },
                { "answer", "Yes" }
            });
            array.Add(new JObject
            {
                { "questionid", "2234" },
                { "answer", GetAnswerTextForSubs(assessment.Me("NIDE1"), "") }
            });
            array.Add(new JObject
            {
                { "questionid", "2235" },
                { "answer", GetAnswerTextForSubs(assessment.Me("NIDE2"), "") }
            });
            array.Add(new JObject
            {
                { "questionid", "2236" },
                { "answer", GetAnswerTextForSubs(assessment.Me("NIDE3"), "") }
            });
            array.Add(new JObject
            {
                { "questionid", "2237" },
                { "answer", GetAnswerTextForSubs(assessment.Me("NIDE4"), "") }
            });
            array.Add(new JObject
            {
                { "questionid", "2238" },
                { "answer", GetAnswerTextForSubs(assessment.Me("NIDE5"), "") }
            });
            array.Add(new JObject
            {
                { "questionid", "2239" },
                { "answer", GetAnswerTextForSubs(assessment.Me("NIDE6"), "") }
            });
            return array;
        }

        public override void FinalizeAssessment(Assessment assessment)
        {
            // The score is computed before RealmWrite, so only the SA calls run inside its
            // callback.
            var score = GetScore(assessment);


            Utils.App.RealmWrite(() =>
            {
                assessment.SA("SCORE_NIDE", score.ToString("F0"));

                // Bands are checked from the top, so the first match wins: 8 and up sets range 3,
                // at least 5 sets range 2, at least 3 sets range 1, and at least 1 sets range 0. A
                // score of 0 sets no range key at all. For example, 3 from NIDE1 plus 3 from
                // NIDE4, with everything else at 0, gives 6 and range 2.
                if(score >= 8)
                {
                    assessment.SA("_NIDESCORERANGE_3_", SELECTED_ROW);
                }
                else if(score >= 5)
                {
                    assessment.SA("_NIDESCORERANGE_2_", SELECTED_ROW);
                }
                else if(score >= 3)
                {
                    assessment.SA("_NIDESCORERANGE_1_", SELECTED_ROW);
                }
                else if(score >= 1)
                {
                    assessment.SA("_NIDESCORERANGE_0_", SELECTED_ROW);
                }
            });
        }

        public override JObject GetSubs(Assessment assessment)
        {
            var subs = new JObject();
            Questions.ForEach(q =>
            {
                // Each answer becomes a key naming the question and its stored value, such as
                // _NIDE1_3_ for an answer worth 3; an unanswered question reads as -1 and yields
                // _NIDE1_-1_. JObject.Add throws on a repeated key, so question ids must stay
                // distinct.
                subs.Add($"_{q.Id}_{assessment.MeVaDo(q.Id, -1)}_", SELECTED_COLUMN);
            });
            var score = GetScore(assessment);

            // The same score text goes out under two key spellings; F0 prints it with no decimals.
            subs.Add("_SCORE_NIDE_", score.ToString("F0"));
            subs.Add("_SCORENIDE_", score.ToString("F0"));

            // These are the same bands as in FinalizeAssessment, written here as keys wrapped in
            // underscores, and again a score of 0 adds no range key.
            if (score >= 8)
            {
                subs.Add("_NIDESCORERANGE_3_", SELECTED_ROW);
            }
            else if (score >= 5)
            {
                subs.Add("_NIDESCORERANGE_2_", SELECTED_ROW);
            }
            else if (score >= 3)
            {
                subs.Add("_NIDESCORERANGE_1_", SELECTED_ROW);
            }
            else if (score >= 1)
            {
                subs.Add("_NIDESCORERANGE_0_", SELECTED_ROW);
            }
            return subs;
        }

        public override double GetScore(Assessment assessment)
        {
            // Sums each question's stored value, using 0 as the fallback for a question without
            // one.
            return Questions.Sum(q => assessment.MeVaDo(q.Id, 0));
        }
    }
}
