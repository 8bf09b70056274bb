/*
 * Builds the eight anxiety questions from two shared answer lists, sums the first seven as the
 * score, and turns that score into bands at 5, 10 and 15. GetScore is the only place the sum is
 * made; FinalizeAssessment, GetRiskLevel and GetSubs each call it again and apply the same
 * thresholds to it. FinalizeAssessment stores the score and the matching range row on the
 * assessment inside a Realm write. GetSubs builds report fields on top of the base fields, and
 * GetJArrayForAthena exports the answer text of the seven scored items.
 */
using System;
using System.Linq;
using ZalriNor.Constants;
using static ZalriNor.Data.Utils;
using ZalriNor.Models.Question;
using ZalriNor.Models.Realm;
using Newtonsoft.Json.Linq;

namespace ZalriNor.QuestionHandlers.Other
{
    /// <summary>
    /// Seven-item anxiety screen in English and Spanish; GAD78 asks about functional impact and is
    /// left out of the score.
    /// </summary>
    public class Gad7QuestionHandler : AbstractPelvomexQuestionHandler
    {
        /// <summary>
        /// Questions are added in a fixed order, and the hint loop at the end reaches every one of
        /// them; a question added after that loop would get no hint.
        /// </summary>
        public Gad7QuestionHandler()
        {
 
            // This single instance backs GAD71 to GAD77, so changing a value or a translation here
            // changes all seven items and shifts the score range with them.
            var answer = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0)
                    .AddText(LANG.EN, "Not at all")
                    .AddText(LANG.ES, "Ningún día"))
                .Add(new ValuePair(1)
                    .AddText(LANG.EN, "Several days")
                    .AddText(LANG.ES, "Varios días"))
                .Add(new ValuePair(2)
                    .AddText(LANG.EN, "More than half the days")
                    .AddText(LANG.ES, "Más de la mitad de los días"))
                .Add(new ValuePair(3)
                    .AddText(LANG.EN, "Nearly every day")
                    .AddText(LANG.ES, "Casi todos los días"));
            
            // Kept apart from the shared list so GAD78 shows wording about difficulty instead of
            // frequency, while its 0 to 3 values never reach the sum.
            var answerLast = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0)
                    .AddText(LANG.EN, "Not difficult at all")
                    .AddText(LANG.ES, "No ha sido difícil"))
                .Add(new ValuePair(1)
                    .AddText(LANG.EN, "Somewhat difficult")
                    .AddText(LANG.ES, "Un poco difícil"))
                .Add(new ValuePair(2)
                    .AddText(LANG.EN, "Very difficult")
                    .AddText(LANG.ES, "Muy difícil"))
                .Add(new ValuePair(3)
                    .AddText(LANG.EN, "Extremely difficult")
                    .AddText(LANG.ES, "Extremadamente difícil"));

            // Items 1 to 7 use values 0 to 3, so the score ranges from 0 to 21.
            AddQuestion(new PelvomexQuestion("GAD71", answer)
                .AddTitle(LANG.EN, "Feeling nervous")
                .AddTitle(LANG.ES, "Sintiéndose nervioso")
                .AddText(LANG.EN, "Have you felt nervous, anxious or on edge?")
                .AddText(LANG.ES, "Sentirse nervioso(a), ansioso(a), o inquieto?"));
            
            AddQuestion(new PelvomexQuestion("GAD72", answer)
                .AddTitle(LANG.EN, "Can't stop or control worrying")
                .AddTitle(LANG.ES, "No poder parar o controlar la preocupación?")
                .AddText(LANG.EN, "Have you not been able to stop or control worrying?")
                .AddText(LANG.ES, "No poder parar o controlar la preocupación?"));
            
            AddQuestion(new PelvomexQuestion("GAD73", answer)
                .AddTitle(LANG.EN, "Worrying too much")
                .AddTitle(LANG.ES, "Preocuparse mucho sobre diferentes cosas?")
                .AddText(LANG.EN, "Have you worried too much about different things?")
                .AddText(LANG.ES, "Preocuparse mucho sobre diferentes cosas?"));
            
            AddQuestion(new PelvomexQuestion("GAD74", answer)
                .AddTitle(LANG.EN, "Trouble relaxing")
                .AddTitle(LANG.ES, "Tener problemas para relajarse?")
                .AddText(LANG.EN, "Do you have trouble relaxing?")
                .AddText(LANG.ES, "Tener problemas para relajarse?"));
            
            AddQuestion(new PelvomexQuestion("GAD75", answer)
                .AddTitle(LANG.EN, "Being so restless")
                .AddTitle(LANG.ES, "Siendo tan inquieto")
                .AddText(LANG.EN, "Have you been so restless that it is hard to sit still?")
                .AddText(LANG.ES, "Sentirse tan agitado que no puede sentarse quieto(a)?"));
            
            AddQuestion(new PelvomexQuestion("GAD76", answer)
                .AddTitle(LANG.EN, "Becoming easily annoyed")
                .AddTitle(LANG.ES, "Convertirse fácilmente molesto")
                .AddText(LANG.EN, "Have you become easily annoyed or irritable?")
                .AddText(LANG.ES, "Enojarse o molestarse muy fácilmente?"));
            
            AddQuestion(new PelvomexQuestion("GAD77", answer)
                .AddTitle(LANG.EN, "Feeling afraid")
                .AddTitle(LANG.ES, "Sintiendo miedo")
                .AddText(LANG.EN, "Have you felt afraid as if something awful might happen?")
                .AddText(LANG.ES, "Sentirse con miedo, como si algo muy malo fuera a suceder?"));

            // answerLast reuses the values 0 to 3 with difficulty wording; the score skips this
            // item by its id.
            AddQuestion(new PelvomexQuestion("GAD78", answerLast)
                .AddTitle(LANG.EN, "Problems affecting ability to work")
                .AddTitle(LANG.ES, "Problemas que afectan la capacidad para trabajar")
                .AddText(LANG.EN, "If you selected any problems, how difficult have those problems made it for you to do your work," +
                                  " take care of things at home, or get along with other people?")
                .AddText(LANG.ES, "Si seleccionó algún problema, ¿qué tan difícil le han resultado esos problemas para que haga su trabajo," +
                                  " cuide las cosas en casa o se lleve bien con otras personas?"));
            
            // Runs last, so every question, GAD78 included, gets both hints.
            Questions.ForEach(q => q.AddHint(LANG.EN, "Over the last 2 weeks").AddHint(LANG.ES, "En las últimas 2 semanas"));


        }

        /// <summary>
        /// Sends only the seven scored items, as question ids "11" to "17"; GAD78 is not sent. A
        /// missing answer is sent as "".
        /// </summary>
        public override JArray GetJArrayForAthena(Assessment assessment)
        {
            // Entries go in GAD71 to GAD77 order, and the "questionid" strings are fixed literals
            // rather than derived from the question ids, so renumbering the questions does not
            // change what is sent.
            JArray answers = new JArray();
            // The answer text is sent, not the numeric value, so editing a label in the answer
            // list changes the exported text.
            answers.Add(new JObject
            {
                {"questionid", "11"}, 
                {"answer", GetAnswerTextForSubs(assessment.Me("GAD71"), "")}
            });
            
            answers.Add(new JObject
            {
                {"questionid", "12"}, 
                {"answer", GetAnswerTextForSubs(assessment.Me("GAD72"), "")}
            });
            
            answers.Add(new JObject
            {
                {"questionid", "13"}, 
                {"answer", GetAnswerTextForSubs(assessment.Me("GAD73"), "")}
            });
            
            answers.Add(new JObject
            {
                {"questionid", "14"}, 
                {"answer", GetAnswerTextForSubs(assessment.Me("GAD74"), "")}
            });
            
            answers.Add(new JObject
            {
                {"questionid", "15"}, 
                {"answer", GetAnswerTextForSubs(assessment.Me("GAD75"), "")}
            });
            
            answers.Add(new JObject
            {
                {"questionid", "16"}, 
                {"answer", GetAnswerTextForSubs(assessment.Me("GAD76"), "")}
            });
            
            answers.Add(new JObject
            {
                {"questionid", "17"}, 
                {"answer", GetAnswerTextForSubs(assessment.Me("GAD77"), "")}
            });

            // The array always holds exactly seven entries, whatever was answered.
            return answers;
        }

        /// <summary>
        /// Stores the score with no decimals and marks at most one range row inside a Realm write.
        /// A score below 5 marks none.
        /// </summary>
        public override void FinalizeAssessment(Assessment assessment)
        {
            // The score is computed once, before the write, so the stored text and the chosen band
            // come from the same value.
            var score = GetScore(assessment);
            // Both assessment updates happen inside the callback passed to App.RealmWrite, so they
            // are made together in one write.
            App.RealmWrite(() =>
            {
                // "F0" formats with no decimal places, so 14.0 is stored as "14"; a fractional sum
                // would be rounded.
                assessment.SA("SCORE_GAD7", score.ToString("F0"));
                // Checked from the highest threshold down so exactly one band matches: 15 or more
                // is range 2, 10 to 14 range 1, 5 to 9 range 0.
                if (score >= 15)
                {
                    // With this else-if chain a score of 17 marks only range 2, never range 1 or 0
                    // as well.
                    assessment.SA("_GAD7SCORERANGE_2_", SELECTED_ROW);
                }
                else if (score >= 10)
                {
                    assessment.SA("_GAD7SCORERANGE_1_", SELECTED_ROW);
                }
                else if (score >= 5)
                {
                    assessment.SA("_GAD7SCORERANGE_0_", SELECTED_ROW);
                }  
            }); 
        }

        /// <summary>
        /// Maps risk level 0, 1 or 2 onto 0, 0.5 or 1.
        /// </summary>
        public override double GetPercentRiskLevel(Assessment assessment)
        {
            // Dividing by 2d keeps the result a double; level 1 gives 0.5 instead of being cut to
            // 0 by integer division.
            return (GetRiskLevel(assessment) / 2d);
        }

        /// <summary>
        /// Mild scores of 5 to 9 fall to level 0 here, even though GetSubs and FinalizeAssessment
        /// give them range 0.
        /// </summary>
        public override int GetRiskLevel(Assessment assessment)
        {
            // The score is recomputed on each call rather than read from the stored "SCORE_GAD7"
            // text.
            double score = GetScore(assessment);
            
            // These cutoffs match those in FinalizeAssessment and GetSubs, so changing one band
            // here without changing the others would make the risk level disagree with the range
            // row shown in the report.
            if (score >= 15)
            {
                return 2;
            }else if (score >= 10)
            {
                return 1;
            }
            else
            {
                return 0;
            }
            
        }

        /// <summary>
        /// Adds the score, range row, risk label and guidance to the base report fields. A score
        /// below 5 adds only the score.
        /// </summary>
        public override JObject GetSubs(Assessment assessment)
        {
            // Keys from the base fields come first; JObject.Add throws on a duplicate property
            // name, so any key the base already produced must not be added again below.
            var obj = base.GetSubs(assessment);
            var score = GetScore(assessment);
            
            // This key has leading and trailing underscores, unlike the "SCORE_GAD7" value saved
            // in FinalizeAssessment, so the two are separate fields.
            obj.Add("_SCORE_GAD7_", score.ToString("F0"));
            
            // Tracing an example, answers 3,3,2,2,3,1,2 sum to 16, which adds range row 2, "Severe
            // Anxiety" and the severe guidance text.
            if (score >= 15)
            {
                obj.Add("_GAD7SCORERANGE_2_", SELECTED_ROW);
                obj.Add("_GAD7RISKLEVEL_", "Severe Anxiety");
                obj.Add("_GAD7GUIDANCE_", "Discuss details with patient, recommend lifestyle changes or stress management, " +
                                          "determine whether immediate treatment is warranted or referral");
            }
            else if (score >= 10)
            {
                // A score of 10 to 14 lands here, giving range row 1 and the referral guidance.
                obj.Add("_GAD7SCORERANGE_1_", SELECTED_ROW);
                obj.Add("_GAD7RISKLEVEL_", "Moderate Anxiety");
                obj.Add("_GAD7GUIDANCE_", "Discuss details with patient, recommend lifestyle changes or stress management ," +
                                          " refer to  mental health professional");
            }
            else if (score >= 5)
            {
                // A score of 5 to 9 gets range row 0 and a label, although GetRiskLevel reports 0
                // for the same scores.
                obj.Add("_GAD7SCORERANGE_0_", SELECTED_ROW);
                obj.Add("_GAD7RISKLEVEL_", "Mild Anxiety");
                obj.Add("_GAD7GUIDANCE_", "Discuss details with patient, recommend lifestyle changes or stress management");
            } 

            // Scores below 5 leave the range, risk label and guidance keys absent instead of
            // empty, so the report must cope with missing fields.
            return obj;
        }

        /// <summary>
        /// FinalizeAssessment, GetRiskLevel and GetSubs all call this, so changing which questions
        /// are summed moves every band and stored score together.
        /// </summary>
        public override double GetScore(Assessment assessment)
        {
            // Sums by the defined questions, so an unanswered item counts as 0. For example,
            // answers 3,2,2,1,3,0,3 give 14, which is moderate.
            return Questions.Where(q => !q.Id.Equals("GAD78")).Sum(q => assessment.MeVaDo(q.Id, 0));
        }
    }
}
