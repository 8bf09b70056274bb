/*
 * Builds a two-item questionnaire whose items share one four-option answer list valued 0 to 3 and
 * the same two-week hint. It scores an assessment by summing what MeVaDo returns for each item id.
 * GetSubs adds that sum, under two key spellings, to the substitutions the base handler produces.
 */
using System.Linq;
using ZalriNor.Constants;
using ZalriNor.Models.Question;
using ZalriNor.Models.Realm;
using Newtonsoft.Json.Linq;

namespace ZalriNor.QuestionHandlers.Other
{
    public class Phq2QuestionHandler : AbstractPelvomexQuestionHandler
    {
        public Phq2QuestionHandler()
        {
            // One AnswerValueList instance is passed to both questions, so both offer the same
            // options and values.
            var answer = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(LANG.EN, "Not at all").AddText(LANG.ES, "Ningún día"))
                .Add(new ValuePair(1).AddText(LANG.EN, "Several days").AddText(LANG.ES, "Varios días"))
                .Add(new ValuePair(2).AddText(LANG.EN, "More than half the days").AddText(LANG.ES, "Más de la mitad de los días"))
                .Add(new ValuePair(3).AddText(LANG.EN, "Nearly every day").AddText(LANG.ES, "Casi todos los días"));

            AddQuestion(new PelvomexQuestion("PHQ21", answer)
                .AddTitle(LANG.EN, "Interest or pleasure in doing things")
                .AddTitle(LANG.ES, "Interés o placer en hacer cosas")
                .AddText(LANG.EN, "Have you had little or no pleasure in doing things?")
                .AddText(LANG.ES, "Poco interés o placer en hacer cosas"));

            AddQuestion(new PelvomexQuestion("PHQ22", answer)
                .AddTitle(LANG.EN, "Feeling down, depressed or hopeless")
                .AddTitle(LANG.ES, "Sentirse deprimido o desesperado")
                .AddText(LANG.EN, "Have you felt down, depressed or hopeless?")
                .AddText(LANG.ES, "Se ha sentido triste, deprimido(a) o sin esperanzas"));

            // Runs after both AddQuestion calls, so every question added above gets the hint, and
            // a question added after this line would not.
            this.Questions.ForEach(q => q.AddHint(LANG.EN, "Over the last 2 weeks")
                .AddHint(LANG.ES, "En las últimas 2 semanas"));
        }

        public override JObject GetSubs(Assessment assessment)
        {
            var subs = base.GetSubs(assessment);
            var score = GetScore(assessment);

            // F0 prints the sum with no decimals, e.g. answers 2 and 3 give "5"; JObject.Add
            // throws if the object from base.GetSubs already holds either key.
            subs.Add("_SCORE_PHQ2_", score.ToString("F0"));
            subs.Add("_SCOREPHQ2_", score.ToString("F0"));
            return subs;
        }

        public override double GetScore(Assessment assessment)
        {
            // With the answer values 0 to 3, the two items give a total from 0 to 6; 0 is passed
            // to MeVaDo for each id.
            return this.Questions.Sum(q => assessment.MeVaDo(q.Id, 0));
        }
    }
}
