/*
 * Defines the six items of the Morse Fall Scale as scored list questions, then turns a filled-in
 * assessment into a total score, a risk band and an export array. The constructor registers the
 * questions in a fixed order, and that order drives both the sum in GetScore and the order of
 * entries in GetJArrayForAthena. GetSubs builds on the base substitutions, adding the formatted
 * total and marking one band row when the total is zero or more.
 */
using System.Linq;
using ZalriNor.Models.Realm;
using ZalriNor.Models.Question;
using ZalriNor.Constants;
using Newtonsoft.Json.Linq;
using ZalriNor.Extensions;

namespace ZalriNor.QuestionHandlers.Other
{
    // Morse Fall Scale.
    public class MorseFallScaleQuestionHandler : AbstractPelvomexQuestionHandler
    {
        /// <summary>
        /// Each answer's ValuePair value is the number of points it adds to the total, so the
        /// largest possible score is 25+15+30+20+20+15 = 125 and the smallest is 0.
        /// </summary>
        public MorseFallScaleQuestionHandler()
        {
            AddQuestion(
                new PelvomexQuestion("MORSEFALL1",
                new AnswerValueList(QuestionType.LIST_HORIZONTAL)
                    .Add(new ValuePair(0).AddText(LANG.EN, "No"))
                    .Add(new ValuePair(25).AddText(LANG.EN, "Yes")))
                .AddTitle(LANG.EN, "History of Falling")
                .AddText(LANG.EN, "History of falling; immediate or within 3 months"));

            AddQuestion(
                new PelvomexQuestion("MORSEFALL2",
                new AnswerValueList(QuestionType.LIST_HORIZONTAL)
                    .Add(new ValuePair(0).AddText(LANG.EN, "No"))
                    .Add(new ValuePair(15).AddText(LANG.EN, "Yes")))
                .AddTitle(LANG.EN, "Secondary Diagnosis")
                .AddText(LANG.EN, "Secondary Diagnosis"));

            // Unlike the yes/no items, this three-option item uses a vertical list and gives 0, 15
            // or 30 points, so choosing Furniture alone already reaches 30, which puts the total
            // in the middle band.
            AddQuestion(
                new PelvomexQuestion("MORSEFALL3",
                new AnswerValueList(QuestionType.LIST_VERTICAL)
                    .Add(new ValuePair(0).AddText(LANG.EN, "None/bed rest/nurse assist"))
                    .Add(new ValuePair(15).AddText(LANG.EN, "Crutches/cane/walker"))
                    .Add(new ValuePair(30).AddText(LANG.EN, "Furniture")))
                .AddTitle(LANG.EN, "Ambulatory Aid")
                .AddText(LANG.EN, "Ambulatory Aid"));

            AddQuestion(
                new PelvomexQuestion("MORSEFALL4",
                new AnswerValueList(QuestionType.LIST_HORIZONTAL)
                    .Add(new ValuePair(0).AddText(LANG.EN, "No"))
                    .Add(new ValuePair(20).AddText(LANG.EN, "Yes")))
                .AddTitle(LANG.EN, "IV/Heparin Lock")
                .AddText(LANG.EN, "IV/Heparin Lock"));

            AddQuestion(
                new PelvomexQuestion("MORSEFALL5",
                new AnswerValueList(QuestionType.LIST_VERTICAL)
                    .Add(new ValuePair(0).AddText(LANG.EN, "Normal/bed rest/wheelchair"))
                    .Add(new ValuePair(10).AddText(LANG.EN, "Weak"))
                    .Add(new ValuePair(20).AddText(LANG.EN, "Impaired")))
                .AddTitle(LANG.EN, "Gait/Transferring")
                .AddText(LANG.EN, "Gait/Transferring"));

            AddQuestion(
                new PelvomexQuestion("MORSEFALL6",
                new AnswerValueList(QuestionType.LIST_VERTICAL)
                    .Add(new ValuePair(0).AddText(LANG.EN, "Oriented to own ability"))
                    .Add(new ValuePair(15).AddText(LANG.EN, "Overestimates/forgets limitations")))
                .AddTitle(LANG.EN, "Mental Status")
                .AddText(LANG.EN, "Mental Status"));
        }

        /// <summary>
        /// Emits one object per registered question, in the order the questions were added, pairing
        /// a fixed external question id with the answer text. A question whose Id matches none of
        /// the cases adds nothing to the array.
        /// </summary>
        public override JArray GetJArrayForAthena(Assessment assessment)
        {
            JArray jubs = new JArray();

            Questions.ForEach(q =>
            {
                switch (q.Id)
                {
                    // MORSEFALL1 through MORSEFALL6 map to the consecutive id strings "175" to
                    // "180", and each case passes "N/A" as the second argument of
                    // GetAnswerTextForSubs.
                    case "MORSEFALL1":
                        jubs.Add(new JObject
                        {
                            { "questionid", "175" },
                            { "answer", GetAnswerTextForSubs(assessment.Me(q.Id),"N/A") }
                        });
                        break;
                    case "MORSEFALL2":
                        jubs.Add(new JObject
                        {
                            { "questionid", "176" },
                            { "answer", GetAnswerTextForSubs(assessment.Me(q.Id),"N/A") }
                        });
                        break;
                    case "MORSEFALL3":
                        jubs.Add(new JObject
                        {
                            { "questionid", "177" },
                            { "answer", GetAnswerTextForSubs(assessment.Me(q.Id),"N/A") }
                        });
                        break;
                    case "MORSEFALL4":
                        jubs.Add(new JObject
                        {
                            { "questionid", "178" },
                            { "answer", GetAnswerTextForSubs(assessment.Me(q.Id),"N/A") }
                        });
                        break;
                    case "MORSEFALL5":
                        jubs.Add(new JObject
                        {
                            { "questionid", "179" },
                            { "answer", GetAnswerTextForSubs(assessment.Me(q.Id),"N/A") }
                        });
                        break;
                    case "MORSEFALL6":
                        jubs.Add(new JObject
                        {
                            { "questionid", "180" },
                            { "answer", GetAnswerTextForSubs(assessment.Me(q.Id),"N/A") }
                        });
                        break;
                }
            });

            return jubs;
        }

        /// <summary>
        /// Takes the substitutions produced by the base class and adds the score keys on top of
        /// them with Upsert.
        /// </summary>
        public override JObject GetSubs(Assessment assessment)
        {
            JObject subs = base.GetSubs(assessment);

            double score = GetScore(assessment);
            // The F0 format writes no decimal places and rounds, so a total of 40 is written as
            // "40".
            subs.Upsert("_MORSEFALLSCORE_", score.ToString("F0"));
            // The bands are tested from the highest down, so each total selects one row: 51 and
            // above selects band 2, 25 to 50 selects band 1, and 0 to 24 selects band 0. For
            // example, history of falling (25) plus crutches (15) plus weak gait (10) gives 50,
            // which is band 1, and adding an IV lock (20) gives 70, which is band 2. A negative
            // total selects no band.
            if (score >= 51)
                subs.Upsert("_MORSEFALLSCORERANGE_2_", SELECTED_ROW);
            else if (score >= 25)
                subs.Upsert("_MORSEFALLSCORERANGE_1_", SELECTED_ROW);
            else if (score >= 0)
                subs.Upsert("_MORSEFALLSCORERANGE_0_", SELECTED_ROW);

            return subs;
        }

        public override double GetScore(Assessment assessment)
        {
            // Adds up the point value of each question's answer, passing 0 as the second argument
            // of MeVaDo. The total covers every registered question, so adding a question to the
            // constructor changes both the score and the band.
            return Questions.Sum(q => assessment.MeVaDo(q.Id, 0));
        }
    }
}
