/*
 * Defines nine yes/no questions, several with a hint, and reports the answers as checkbox-style
 * fields plus their sum. GetSubs calls GetScore for the total, so both skip the "pin" measurement
 * and sum the same values.
 */
using System;
using ZalriNor.Constants;
using ZalriNor.Models.Question;
using ZalriNor.Models.Realm;
using Newtonsoft.Json.Linq;

namespace ZalriNor.QuestionHandlers.Other
{
    public class HasbledQuestionHandler : AbstractPelvomexQuestionHandler
    {
        public HasbledQuestionHandler()
        {
            
            AddQuestion(new PelvomexQuestion("HASBLED1", "Hypertension", "Hypertension"
                    , YesNo).SetHint("Uncontrolled, >160 mmHg systolic"));
            AddQuestion(new PelvomexQuestion("HASBLED2", "Renal disease", "Renal disease"
                , YesNo).SetHint("Dialysis, transplant, Cr >2.26 mg/dL or >200 µmol/L"));
            AddQuestion(new PelvomexQuestion("HASBLED3", "Liver disease", "Liver disease"
                , YesNo).SetHint("Cirrhosis or bilirubin >2x normal with AST/ALT/AP >3x normal"));
            AddQuestion(new PelvomexQuestion("HASBLED4", "Stroke history", "Stroke history"
                , YesNo));
            AddQuestion(new PelvomexQuestion("HASBLED5", "Major bleeding", "Prior major bleeding or predisposition to bleeding"
                , YesNo));
            AddQuestion(new PelvomexQuestion("HASBLED6", "Labile INR", "Labile INR"
                , YesNo).SetHint("Unstable/high INRs, time in therapeutic range <60%"));
            AddQuestion(new PelvomexQuestion("HASBLED7", "Age > 65", "Age > 65"
                , YesNo));
            AddQuestion(new PelvomexQuestion("HASBLED8", "Medications", "Medication usage predisposing to bleeding"
                , YesNo).SetHint("Aspirin, clopidogrel, NSAIDs"));
            AddQuestion(new PelvomexQuestion("HASBLED9", "Alcohol use", "Alcohol use"
                , YesNo).SetHint("≥8 drinks/week"));
            
        }

        public override JObject GetSubs(Assessment assessment)
        {
            JObject obj = new JObject();
            
            foreach (var m in assessment.Measurements)
            {
                if (!m.Name.Equals("pin"))
                {
                    // Two keys are written for each measurement, _NAME_0_ and _NAME_1_. The key
                    // whose index equals the value gets "X" and the other gets an empty string; a
                    // value other than 0 or 1 leaves both empty.
                    double value = m.VaDo(0);
                    // Because Add throws on an existing key, two measurements with the same name
                    // would stop the method on the second one.
                    for (int i = 0; i < 2; i++)
                    {
                        if (i == value)
                        {
                            obj.Add("_" + m.Name + "_" + i + "_", "X");
                        }
                        else
                        {
                            obj.Add("_" + m.Name + "_" + i + "_", "");
                        }
                    }
                }
            }
            // The total is formatted with no decimals; for example, three answers of 1 and six of
            // 0 give "3". This key is added after the loop, so it follows the per-answer fields.
            obj.Add("_SCORE_HASBLED_", GetScore(assessment).ToString("F0"));

            return obj;
        }

        public override double GetScore(Assessment assessment)
        {
            double hysscore = 0;
            
            foreach (var m in assessment.Measurements)
            {
                if (!m.Name.Equals("pin"))
                {
                    // Each measurement except "pin" adds its VaDo(0) result unchanged, so the
                    // score is the plain sum of the stored answer values.
                    hysscore += m.VaDo(0);
                }
            }

            return hysscore;

        }

        
    }
}
