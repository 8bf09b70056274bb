/*
 * Defines a symptom questionnaire and turns its recorded answers into report fields and a total.
 * The constructor registers three severity questions that share one 0–3 answer scale, then one
 * multiple-choice question holding 41 symptom items of weight 1. GetSubs and GetScore both walk
 * the assessment's measurements and sort them by name prefix, but they total differently. GetSubs
 * adds a 0–3 band for the count of checked symptoms to the three severity values and reports drawn
 * locations as a separate count. GetScore folds every counted group into one number.
 */
using System;
using ZalriNor.Constants;
using ZalriNor.Models.Question;
using ZalriNor.Models.Realm;
using Newtonsoft.Json.Linq;

namespace ZalriNor.QuestionHandlers.Other
{
    public class FibrQuestionHandler : AbstractPelvomexQuestionHandler
    {
        public FibrQuestionHandler()
        {
            // One answer list is built once and passed to all three questions, so the four options
            // and their 0–3 values are identical for each.
            var answer = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add("No problem", 0)
                .Add("Slight or mild problems; generally mild or intermittent", 1)
                .Add("Moderate; considerable problems", 2)
                .Add("Severe: pervasive, continuous, life disturbing problems", 3);
                
            AddQuestion(new PelvomexQuestion("FIBR1", "Fatigue","Fatigue", answer));
            AddQuestion(new PelvomexQuestion("FIBR2", "Waking unrefreshed", "Waking unrefreshed", answer));
            AddQuestion(new PelvomexQuestion("FIBR3", "Cognitive symptoms", "Cognitive symptoms", answer));
            
            // Runs after the three severity questions are added and before FIBRMULTI is added, so
            // only those three questions receive this hint.
            Questions.ForEach(q => q.AddHint(LANG.EN, "Indicate your level of symptom severity over the past week using the following scale"));
            
            // Every item carries weight 1, so each checked symptom counts the same when GetSubs
            // tallies them.
            var symptoms = new MultipleChoiceList()
                .Add(new PelvomexQuestion("FIBRM1", "Muscle pain"), 1)
                .Add(new PelvomexQuestion("FIBRM2", "Irritable bowel syndrome"), 1)
                .Add(new PelvomexQuestion("FIBRM3", "Fatigue / tiredness"), 1)
                .Add(new PelvomexQuestion("FIBRM4", "Thinking or remembering problem"), 1)
                .Add(new PelvomexQuestion("FIBRM5", "Muscle Weakness"), 1)
                .Add(new PelvomexQuestion("FIBRM6", "Headache"), 1)
                .Add(new PelvomexQuestion("FIBRM7", "Pain / cramps in abdomen"), 1)
                .Add(new PelvomexQuestion("FIBRM8", "Numbness / tingling"), 1)
                .Add(new PelvomexQuestion("FIBRM9", "Dizziness"), 1)
                .Add(new PelvomexQuestion("FIBRM10", "Insomnia"), 1)
                .Add(new PelvomexQuestion("FIBRM11", "Depression"), 1)
                .Add(new PelvomexQuestion("FIBRM12", "Constipation"), 1)
                .Add(new PelvomexQuestion("FIBRM13", "Pain in upper abdomen"), 1)
                .Add(new PelvomexQuestion("FIBRM14", "Nausea"), 1)
                .Add(new PelvomexQuestion("FIBRM15", "Nervousness"), 1)
                .Add(new PelvomexQuestion("FIBRM16", "Chest pain"), 1)
                .Add(new PelvomexQuestion("FIBRM17", "Blurred vision"), 1)
                .Add(new PelvomexQuestion("FIBRM18", "Fever"), 1)
                .Add(new PelvomexQuestion("FIBRM19", "Diarrhea"), 1)
                .Add(new PelvomexQuestion("FIBRM20", "Dry mouth"), 1)
                .Add(new PelvomexQuestion("FIBRM21", "Itching"), 1)
                .Add(new PelvomexQuestion("FIBRM22", "Wheezing"), 1)
                .Add(new PelvomexQuestion("FIBRM23", "Raynauld’s"), 1)
                .Add(new PelvomexQuestion("FIBRM24", "Hives / welts"), 1)
                .Add(new PelvomexQuestion("FIBRM25", "Ringing in ears"), 1)
                .Add(new PelvomexQuestion("FIBRM26", "Vomiting"), 1)
                .Add(new PelvomexQuestion("FIBRM27", "Heartburn"), 1)
                .Add(new PelvomexQuestion("FIBRM28", "Oral ulcers"), 1)
                .Add(new PelvomexQuestion("FIBRM29", "Loss / change in taste"), 1)
                .Add(new PelvomexQuestion("FIBRM30", "Seizures"), 1)
                .Add(new PelvomexQuestion("FIBRM31", "Dry eyes"), 1)
                .Add(new PelvomexQuestion("FIBRM32", "Shortness of breath"), 1)
                .Add(new PelvomexQuestion("FIBRM33", "Loss of appetite"), 1)
                .Add(new PelvomexQuestion("FIBRM34", "Rash"), 1)
                .Add(new PelvomexQuestion("FIBRM35", "Sun sensitivity"), 1)
                .Add(new PelvomexQuestion("FIBRM36", "Hearing difficulties"), 1)
                .Add(new PelvomexQuestion("FIBRM37", "Easy bruising"), 1)
                .Add(new PelvomexQuestion("FIBRM38", "Hair loss"), 1)
                .Add(new PelvomexQuestion("FIBRM39", "Frequent urination"), 1)
                .Add(new PelvomexQuestion("FIBRM40", "Painful urination"), 1)
                .Add(new PelvomexQuestion("FIBRM41", "Bladder spasms"), 1);
                
            AddQuestion(new PelvomexQuestion("FIBRMULTI", "Other symptoms", 
                "Check each of the following OTHER SYMPTOMS that you have experienced over the past week?", 
                symptoms));
        }

        public override JObject GetSubs(Assessment assessment)
        {
            JObject jobj = new JObject();
            string painLocation = "";
            string otherSymptoms = "";
            int score = 0;
            int wpiScore = 0;
            int otherScore = 0;
            
            foreach (var m in assessment.Measurements)
            {
                // Ordinal prefix test: each FIBRDRAW_ measurement adds its name suffix to the
                // location list and 1 to the location count, whatever its value.
                if (m.Name.StartsWith("FIBRDRAW_", StringComparison.Ordinal))
                {
                    painLocation += (m.Name.Replace("FIBRDRAW_", "") + ", ");
                    wpiScore++;
                }
                else if (m.Name.Equals("FIBR1") || m.Name.Equals("FIBR2") || m.Name.Equals("FIBR3"))
                {
                    // The three severity answers add their values directly, 0–3 each, giving 0–9
                    // before the symptom band is added.
                    score += (int)m.VaDo(0);
                    // JObject.Add throws if the key already exists, so a second measurement with
                    // the same name would stop the method here.
                    jobj.Add("_" + m.Name + "_", GetAnswerTextForSubs(m, "N/A")); 
                }
                else if (m.Name.StartsWith("FIBRM", StringComparison.Ordinal))
                {
                    // Each FIBRM measurement adds one list entry and 1 to otherScore, so the count
                    // reflects how many symptoms were recorded, not their stored values.
                    otherSymptoms += GetAnswerTextForSubsOfMulti(m, "", LANG.EN) + ", ";
                    otherScore++;
                }
            }
            
            // Bands the symptom count: 0 adds nothing, 1–10 adds 1, 11–24 adds 2, and 25 or more
            // adds 3. For example, 12 symptoms with severity answers 2, 1 and 3 give 6 + 2 = 8.
            if (otherScore >= 1 && otherScore <= 10) 
            {
                score++;
            }else if (otherScore >= 11 && otherScore <= 24) 
            {
                score += 2;
            }else if (otherScore >= 25) 
            {
                score += 3;
            }

            // Every entry was appended with ", ". Trim() drops the final space and Trim(',') drops
            // the final comma, so "Neck, Hip, " becomes "Neck, Hip", and an empty list stays
            // empty.
            jobj.Add("_PAIN_LOCATION_", painLocation.Trim().Trim(new char[] {','}));
            jobj.Add("_OTHER_SYMPTOMS_", otherSymptoms.Trim().Trim(new char[] {','}));
            jobj.Add("_SS_SCORE_", score);
            jobj.Add("_WPI_SCORE_", wpiScore);

            return jobj;
        }

        public override double GetScore(Assessment assessment)
        {

            double ssScore = 0;
            double wpiScore = 0;
            double fibr2bScore = 0;
            foreach (var measurement in assessment.Measurements)
            {
                // Measurements named "pin" are left out of the total.
                if (!measurement.Name.Equals("pin"))
                {
                    // This prefix has no underscore, unlike the one in GetSubs, and each match
                    // adds 1 rather than its value.
                    if (measurement.Name.StartsWith("FIBRDRAW", StringComparison.Ordinal))
                    {
                        wpiScore += 1;
                    }
                    else if (measurement.Name.StartsWith("FIBR2B", StringComparison.Ordinal))
                    {
                        fibr2bScore += 1;
                    }
                    else
                    {
                        // Every other measurement, including the severity and symptom entries,
                        // adds its VaDo(0) result directly, so symptoms are not banded here as
                        // they are in GetSubs.
                        ssScore += measurement.VaDo(0);
                    }

                }
            }
            // Example: two drawn locations, one FIBR2B entry and other values summing to 7 return
            // 10.
            return ssScore + wpiScore + fibr2bScore;
        }

    }
}
