/*
 * Builds the eleven-item set COWS1 to COWS11 in the constructor, each a vertical list whose
 * options carry an integer weight and English text only, then scores an assessment by adding up
 * what MeVaDo returns for every registered question. AddQuestion fills the inherited Questions
 * collection, which GetScore later walks, so a question not added here never reaches the total.
 */
using ZalriNor.Constants;
using ZalriNor.Models.Question;
using System.Linq;

namespace ZalriNor.QuestionHandlers.Other
{
    /// <summary>
    /// Only the constructor and GetScore are defined here; storage of the questions and everything
    /// else comes from AbstractPelvomexQuestionHandler.
    /// </summary>
    public class CowsQuestionHandler : AbstractPelvomexQuestionHandler
    {

        /// <summary>
        /// Weights within a scale are not consecutive (for example 0, 1, 2, 4), so a total depends
        /// on the exact numbers given to ValuePair, and changing one changes every later score. If
        /// MeVaDo returns those numbers, choosing the top option everywhere gives
        /// 4+4+5+5+4+4+5+4+4+4+5 = 48.
        /// </summary>
        public CowsQuestionHandler()
        {
            // Pulse options jump from 2 to 4, so a pulse above 120 adds twice what a pulse of 101
            // to 120 adds.
            AddQuestion(new PelvomexQuestion("COWS1",
                new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0)
                    .AddText(LANG.EN, "Pulse rate 80 or below"))
                .Add(new ValuePair(1)
                    .AddText(LANG.EN, "Pulse rate 81 - 100"))
                .Add(new ValuePair(2)
                    .AddText(LANG.EN, "Pulse rate 101 - 120"))
                .Add(new ValuePair(4)
                    .AddText(LANG.EN, "Pulse greater than 120")))
                .AddTitle(LANG.EN, "Resting Pulse Rate")
                .AddText(LANG.EN, "Resting Pulse Rate: Measured after patient is sitting or lying for one minute"));


            // This is the only scale in the set that uses every value from 0 to 4.
            AddQuestion(new PelvomexQuestion("COWS2",
                new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0)
                    .AddText(LANG.EN, "No report of chills or flushing"))
                .Add(new ValuePair(1)
                    .AddText(LANG.EN, "Subjective report of chills or flushing"))
                .Add(new ValuePair(2)
                    .AddText(LANG.EN, "Flushed or observable moistness on face"))
                .Add(new ValuePair(3)
                    .AddText(LANG.EN, "Beads of sweat on brow or face"))
                .Add(new ValuePair(4)
                    .AddText(LANG.EN, "Sweat streaming off face")))
                .AddTitle(LANG.EN, "Sweating")
                .AddText(LANG.EN, "Sweating: Over past 1/2 hour not accounted for by room temperature or patient activity."));

            // Restlessness skips 2 and 4, so its options weigh 0, 1, 3 and 5.
            AddQuestion(new PelvomexQuestion("COWS3",
                new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0)
                    .AddText(LANG.EN, "Able to sit still"))
                .Add(new ValuePair(1)
                    .AddText(LANG.EN, "Reports difficulty sitting still, but is able to do so"))
                .Add(new ValuePair(3)
                    .AddText(LANG.EN, "Frequent shifting or extraneous movements of legs/arms"))
                .Add(new ValuePair(5)
                    .AddText(LANG.EN, "Unable to sit still for more than a few seconds")))
                .AddTitle(LANG.EN, "Restlessness")
                .AddText(LANG.EN, "Restlessness: Observation during assessment"));

            // Pupil size tops out at 5, and its title and question text are the same string.
            AddQuestion(new PelvomexQuestion("COWS4",
                new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0)
                    .AddText(LANG.EN, "Pupils pinned or normal size for room light"))
                .Add(new ValuePair(1)
                    .AddText(LANG.EN, "Pupils possibly larger than normal for room light"))
                .Add(new ValuePair(2)
                    .AddText(LANG.EN, "Pupils moderately dilated"))
                .Add(new ValuePair(5)
                    .AddText(LANG.EN, "Pupils so dilated that only the rim of the iris is visible")))
                .AddTitle(LANG.EN, "Pupil Size")
                .AddText(LANG.EN, "Pupil Size"));

            // The text tells the rater to score only the withdrawal part of any ache; the code
            // cannot check that and adds the chosen weight as given.
            AddQuestion(new PelvomexQuestion("COWS5",
                new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0)
                    .AddText(LANG.EN, "Not present"))
                .Add(new ValuePair(1)
                    .AddText(LANG.EN, "Mild diffuse discomfort"))
                .Add(new ValuePair(2)
                    .AddText(LANG.EN, "Patient reports severe diffuse aching of joints/muscles"))
                .Add(new ValuePair(4)
                    .AddText(LANG.EN, "Patient is rubbing joints or muscles and is unable to sit still because of discomfort")))
                .AddTitle(LANG.EN, "Bone or Joint Aches")
                .AddText(LANG.EN, "Bone or Joint Aches: If patient was having pain previously, only the additional component attributed to opiates withdrawal is scored"));


            AddQuestion(new PelvomexQuestion("COWS6",
                new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0)
                    .AddText(LANG.EN, "Not present"))
                .Add(new ValuePair(1)
                    .AddText(LANG.EN, "Nasal stuffiness or unusually moist eyes"))
                .Add(new ValuePair(2)
                    .AddText(LANG.EN, "Nose running or tearing"))
                .Add(new ValuePair(4)
                    .AddText(LANG.EN, "Nose constantly running or tears streaming down cheeks")))
                .AddTitle(LANG.EN, "Runny Nose or Tearing")
                .AddText(LANG.EN, "Runny Nose or Tearing: Not accounted for by cold symptoms or allergies"));

            // GI upset has five options weighing 0, 1, 2, 3 and 5, so multiple episodes count 5
            // rather than 4.
            AddQuestion(new PelvomexQuestion("COWS7",
                new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0)
                    .AddText(LANG.EN, "No GI symptoms"))
                .Add(new ValuePair(1)
                    .AddText(LANG.EN, "Stomach cramps"))
                .Add(new ValuePair(2)
                    .AddText(LANG.EN, "Nausea or loose stool"))
                .Add(new ValuePair(3)
                    .AddText(LANG.EN, "Vomiting or diarrhea"))
                .Add(new ValuePair(5)
                    .AddText(LANG.EN, "Multiple episodes of diarrhea or vomiting")))
                .AddTitle(LANG.EN, "GI Upset")
                .AddText(LANG.EN, "GI Upset: Over last 1/2 hour"));

            AddQuestion(new PelvomexQuestion("COWS8",
                new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0)
                    .AddText(LANG.EN, "No tremor"))
                .Add(new ValuePair(1)
                    .AddText(LANG.EN, "Tremor can be felt, but not observed"))
                .Add(new ValuePair(2)
                    .AddText(LANG.EN, "Slight tremor observable"))
                .Add(new ValuePair(4)
                    .AddText(LANG.EN, "Gross tremor or muscle twitching")))
                .AddTitle(LANG.EN, "Tremor")
                .AddText(LANG.EN, "Tremor: Observation of outstretched hands"));

            AddQuestion(new PelvomexQuestion("COWS9",
                new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0)
                    .AddText(LANG.EN, "No yawning"))
                .Add(new ValuePair(1)
                    .AddText(LANG.EN, "Yawning once or twice during assessment"))
                .Add(new ValuePair(2)
                    .AddText(LANG.EN, "Yawning three or more times during assessment"))
                .Add(new ValuePair(4)
                    .AddText(LANG.EN, "Yawning several times/minute")))
                .AddTitle(LANG.EN, "Yawning")
                .AddText(LANG.EN, "Yawning: Observation during assessment"));

            AddQuestion(new PelvomexQuestion("COWS10",
                new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0)
                    .AddText(LANG.EN, "None"))
                .Add(new ValuePair(1)
                    .AddText(LANG.EN, "Patient reports increasing irritability or anxiousness"))
                .Add(new ValuePair(2)
                    .AddText(LANG.EN, "Patient obviously irritable or anxious"))
                .Add(new ValuePair(4)
                    .AddText(LANG.EN, "Patient so irritable or anxious that participation in the assessment is difficult")))
                .AddTitle(LANG.EN, "Anxiety or Irritability")
                .AddText(LANG.EN, "Anxiety or Irritability"));

            // Gooseflesh has only three options, 0, 3 and 5, so any observed piloerection adds at
            // least 3.
            AddQuestion(new PelvomexQuestion("COWS11",
                new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0)
                    .AddText(LANG.EN, "Skin is smooth"))
                .Add(new ValuePair(3)
                    .AddText(LANG.EN, "Piloerection of skin can be felt or hairs standing up on arms"))
                .Add(new ValuePair(5)
                    .AddText(LANG.EN, "Prominent piloerection")))
                .AddTitle(LANG.EN, "Gooseflesh Skin")
                .AddText(LANG.EN, "Gooseflesh Skin"));
        }

        /// <summary>
        /// Example: pulse 81 - 100 (1), beads of sweat (3), pupils moderately dilated (2) and every
        /// other item at its lowest option give 1 + 3 + 2 = 6, if MeVaDo returns the chosen
        /// weights.
        /// </summary>
        public override double GetScore(Models.Realm.Assessment assessment)
        {
            // Walks every entry in Questions with 0 passed as MeVaDo's second argument, so a
            // question added in the constructor is counted with no change here; the order of the
            // questions does not affect the sum.
            return this.Questions.Sum(q => assessment.MeVaDo(q.Id, 0));
        }
    }
}
