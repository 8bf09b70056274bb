/*
 * Defines a ten-item questionnaire with four choices per item, scored 0 to 3, and turns an
 * assessment's answers into an outbound JSON array, a set of template substitutions and a total.
 * The constructor registers EPDS1 to EPDS10 and gives each the same English hint. GetSubs marks
 * the chosen row of every question by comparing the stored value with each row's value. It then
 * adds the total from GetScore, plus separate flags for a total of 10 or more and for any nonzero
 * EPDS10 answer.
 */
using System.Linq;
using ZalriNor.Constants;
using ZalriNor.Models.Question;
using ZalriNor.Models.Realm;
using Newtonsoft.Json.Linq;

namespace ZalriNor.QuestionHandlers.Other
{
    public class EpdsQuestionHandler : AbstractPelvomexQuestionHandler
    {
        /// <summary>
        /// Each question gets its own answer list because the value order differs. EPDS1, EPDS2 and
        /// EPDS4 list their choices from 0 up to 3, while the other questions list them from 3 down
        /// to 0. Only English text is given here.
        /// </summary>
        public EpdsQuestionHandler()
        {
            AddQuestion(new PelvomexQuestion("EPDS1", "Funny Side of Things",
                "I have been able to laugh and see the funny side of things", new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add("As much as I always could", 0)
                .Add("Not quite so much now", 1)
                .Add("Definitely not so much now", 2)
                .Add("Not at all", 3)
            ));
            AddQuestion(new PelvomexQuestion("EPDS2", "Look Forward",
                "I have looked forward with enjoyment to things", new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add("As much as I ever did", 0)
                .Add("Rather less than I used to", 1)
                .Add("Definitely less than I used to", 2)
                .Add("Hardly at all", 3)
            ));

            AddQuestion(new PelvomexQuestion("EPDS3", "Blame Myself",
                "I have blamed myself unnecessarily when things went wrong", new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add("Yes, most of the time", 3)
                .Add("Yes, some of the time", 2)
                .Add("Not very often", 1)
                .Add("No, never", 0)
            ));
            AddQuestion(new PelvomexQuestion("EPDS4", "Anxious or Worried",
                "I have been anxious or worried for no good reason", new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add("No, not at all", 0)
                .Add("Hardly ever", 1)
                .Add("Yes, sometimes", 2)
                .Add("Yes, very often", 3)
            ));
            AddQuestion(new PelvomexQuestion("EPDS5", "Scared or Panicky",
                "I have felt scared or panicky for no very good reason", new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add("Yes, quite a lot", 3)
                .Add("Yes, sometimes", 2)
                .Add("No, not much", 1)
                .Add("No, not at all", 0)
            ));
            AddQuestion(new PelvomexQuestion("EPDS6", "Overwhelmed",
                "Things have been getting on top of me", new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add("Yes, most of the time I haven't been able to cope at all", 3)
                .Add("Yes, sometimes I haven't been coping as well as usual", 2)
                .Add("No, most of the time I have coped quite well", 1)
                .Add("No, I have been coping as well as ever", 0)
            ));

            AddQuestion(new PelvomexQuestion("EPDS7", "Lack of Sleep",
                "I have been so unhappy that I have had difficulty sleeping", new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add("Yes, most of the time", 3)
                .Add("Yes, sometimes", 2)
                .Add("Not very often", 1)
                .Add("No, not at all", 0)
            ));
            AddQuestion(new PelvomexQuestion("EPDS8", "Sad or Miserable",
                "I have felt sad or miserable", new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add("Yes, most of the time", 3)
                .Add("Yes, quite often", 2)
                .Add("Not very often", 1)
                .Add("No, not at all", 0)
            ));
            AddQuestion(new PelvomexQuestion("EPDS9", "Crying",
                "I have been so unhappy that I have been crying", new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add("Yes, most of the time", 3)
                .Add("Yes, quite often", 2)
                .Add("Only occasionally", 1)
                .Add("No, never", 0)
            ));
            AddQuestion(new PelvomexQuestion("EPDS10", "Harming Myself",
                "The thought of harming myself has occurred to me", new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add("Yes, quite often", 3)
                .Add("Sometimes", 2)
                .Add("Hardly ever", 1)
                .Add("Never", 0)
            ));
            
            // Runs after all ten questions are added, so each of them receives the English hint;
            // no other language is attached.
            Questions.ForEach((q) => { 
                q.AddHint(LANG.EN, "Over the last 7 days");
            });
        }

        /// <summary>
        /// Builds one object per question, EPDS1 to EPDS10 in order. Each pairs a fixed string id
        /// from 60 to 69 with the answer text from GetAnswerTextForSubs, called with an empty
        /// second argument. Ids are matched to questions only by their position in these lines, so
        /// reordering the lines changes the pairing.
        /// </summary>
        public override JArray GetJArrayForAthena(Assessment assessment)
        {
            var Jarray = new JArray();
            Jarray.Add(new JObject() { { "questionid", "60" }, { "answer", GetAnswerTextForSubs(assessment.Me("EPDS1"), "") } });
            Jarray.Add(new JObject() { { "questionid", "61" }, { "answer", GetAnswerTextForSubs(assessment.Me("EPDS2"), "") } });
            Jarray.Add(new JObject() { { "questionid", "62" }, { "answer", GetAnswerTextForSubs(assessment.Me("EPDS3"), "") } });
            Jarray.Add(new JObject() { { "questionid", "63" }, { "answer", GetAnswerTextForSubs(assessment.Me("EPDS4"), "") } });
            Jarray.Add(new JObject() { { "questionid", "64" }, { "answer", GetAnswerTextForSubs(assessment.Me("EPDS5"), "") } });
            Jarray.Add(new JObject() { { "questionid","65" }, { "answer", GetAnswerTextForSubs(assessment.Me("EPDS6"), "") } });
            Jarray.Add(new JObject() { { "questionid","66" }, { "answer", GetAnswerTextForSubs(assessment.Me("EPDS7"), "") } });
            Jarray.Add(new JObject() { { "questionid","67" }, { "answer", GetAnswerTextForSubs(assessment.Me("EPDS8"), "") } });
            Jarray.Add(new JObject() { { "questionid","68" }, { "answer", GetAnswerTextForSubs(assessment.Me("EPDS9"), "") } });
            Jarray.Add(new JObject() { { "questionid","69" }, { "answer", GetAnswerTextForSubs(assessment.Me("EPDS10"), "") } });

            return Jarray;
        }

        /// <summary>
        /// Builds a fresh JObject instead of extending base.GetSubs, so the result holds only the
        /// keys added in this method.
        /// </summary>
        public override JObject GetSubs(Assessment assessment)
        {
            var subs = new JObject();

            Questions.ForEach(q => { 
                // The stored value is compared to the value of row i, since the values run 3 down
                // to 0 on some questions.
                var selected = assessment.MeVaDo(q.Id);
                
                // For each row i, one key of the form _{Id}_{i}_ is added. It holds the filled
                // marker when that row's value equals the stored value and the empty marker
                // otherwise. Example: EPDS3 with a stored value of 3 marks row 0, because that
                // question lists 3 first.
                for(var i = 0; i < q.GetAnswerValueListSize(); i++) 
                {
                    subs.Add($"_{q.Id}_{i}_", q.GetItem(i).Value == selected ? "&#9724;" : "&#9723;");
                }
            });

            var final = GetScore(assessment);
            // The total is written with no decimals, as in the other handlers.
            subs.Add("_SCORE_EPDS_", final.ToString("F0"));

            // The two flags are independent. A total of 10 or more adds range 0, and any EPDS10
            // answer above 0 adds range 1, so one call can add both flags, either one, or neither.
            if (final >= 10)
            {
                subs.Add("_EPDSSCORERANGE_0_", SELECTED_ROW);
            }

            // With -1 as the second argument, only stored EPDS10 answers of 1, 2 or 3 pass the > 0
            // test; an answer of 0 ("Never") does not.
            if (assessment.MeVaDo("EPDS10", -1) > 0)
            {
                subs.Add("_EPDSSCORERANGE_1_", SELECTED_ROW);
            }

            return subs;
        }

        /// <summary>
        /// Sums over every measurement on the assessment, not over Questions, skipping only the one
        /// named "pin". Any other measurement stored on the assessment adds its value, read through
        /// VaDo with 0 as the argument. Example: ten answers of 1 give a total of 10, which marks
        /// range 0 in GetSubs.
        /// </summary>
        public override double GetScore(Assessment assessment)
        {
           return assessment.Measurements.Where(m => !m.Name.Equals("pin")).Sum(m => m.VaDo(0));
        }
    }
}
