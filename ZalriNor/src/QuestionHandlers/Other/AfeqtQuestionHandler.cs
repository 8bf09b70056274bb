/*
 * Builds a fixed set of twenty-two English questions about atrial fibrillation and registers each
 * one with the inherited AddQuestion as soon as it is built. Two screening questions come first,
 * keyed AFEQTFILTER1 and AFEQTFILTER2, followed by AFEQT1 through AFEQT20. The numbered items are
 * grouped by topic, and each group shares one seven-point AnswerValueList object and one hint
 * string declared just before it. On every seven-point scale, 7 marks the most troubled or least
 * satisfied answer and 1 the least troubled or most satisfied, so a higher number is always the
 * worse outcome. All the work happens in the constructor, and the class declares no fields of its
 * own.
 */
using ZalriNor.Constants;
using ZalriNor.Models.Question;

namespace ZalriNor.QuestionHandlers.Other
{
    /// <summary>
    /// The constructor is its only member, so what AddQuestion does with each question is decided
    /// by AbstractPelvomexQuestionHandler.
    /// </summary>
    public class AfeqtQuestionHandler : AbstractPelvomexQuestionHandler
    {
        /// <summary>
        /// Every new instance runs this whole sequence, making twenty-two AddQuestion calls in the
        /// order written.
        /// </summary>
        public AfeqtQuestionHandler(){
            // YesNo is an inherited member that supplies the answer options; this question gets a
            // title and text but, unlike the AFEQT items, no hint.
            AddQuestion(
                new PelvomexQuestion("AFEQTFILTER1", YesNo)
                    .AddTitle(LANG.EN, "Currently in Atrial Fibrillation")
                    .AddText(LANG.EN, "Are you currently in atrial fibrillation?"));
            // Answer values run from 6 for an episode earlier today down to 1 for never having
            // noticed one, so a more recent episode stores a larger number; "Within the past
            // month", for example, stores 4. This list is built inline and is used by this
            // question alone.
            AddQuestion(
                new PelvomexQuestion("AFEQTFILTER2", new AnswerValueList(QuestionType.LIST_VERTICAL)
                        .Add(new ValuePair(6).AddText(LANG.EN, "Earlier today"))
                        .Add(new ValuePair(5).AddText(LANG.EN, "Within the past week"))
                        .Add(new ValuePair(4).AddText(LANG.EN, "Within the past month"))
                        .Add(new ValuePair(3).AddText(LANG.EN, "1 month to 1 year ago"))
                        .Add(new ValuePair(2).AddText(LANG.EN, "More than 1 year ago"))
                        .Add(new ValuePair(1).AddText(LANG.EN, "I was never aware of having atrial fibrillation")))
                    .AddTitle(LANG.EN, "Last Episode")
                    .AddText(LANG.EN, "When was the last time you were aware of having had an episode of atrial fibrillation?"));
            // Seven-point bother scale for AFEQT1 to AFEQT4, where 7 is extremely bothered and 1
            // covers both not bothered and not having the symptom, so a patient without
            // palpitations answers AFEQT1 with 1. The same object is passed to all four questions
            // below, so they share identical labels and values.
            AnswerValueList all_but_last = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(7).AddText(LANG.EN, "Extremely bothered"))
                .Add(new ValuePair(6).AddText(LANG.EN, "Very bothered"))
                .Add(new ValuePair(5).AddText(LANG.EN, "Quite a bit bothered"))
                .Add(new ValuePair(4).AddText(LANG.EN, "Moderately bothered"))
                .Add(new ValuePair(3).AddText(LANG.EN, "A little bothered"))
                .Add(new ValuePair(2).AddText(LANG.EN, "Hardly bothered"))
                .Add(new ValuePair(1).AddText(LANG.EN, "Not at all bothered or I did not have this symptom"));
            // The hint carries the four-week time frame and the "how much bothered" wording that
            // the short symptom texts leave out.
            string q1_hint = "over the past 4 weeks, how much were you bothered";
            // Each chained call is made on the result of the one before it, and the final result
            // is what AddQuestion receives.
            AddQuestion(
                new PelvomexQuestion("AFEQT1", all_but_last)
                    .AddTitle(LANG.EN, "Palpitations")
                    .AddText(LANG.EN, "Palpitations: Heart fluttering, skipping or racing")
                    .AddHint(LANG.EN, q1_hint));
            AddQuestion(
                new PelvomexQuestion("AFEQT2", all_but_last)
                    .AddTitle(LANG.EN, "Irregular Heart Beat")
                    .AddText(LANG.EN, "Irregular heart beat")
                    .AddHint(LANG.EN, q1_hint));
            AddQuestion(
                new PelvomexQuestion("AFEQT3", all_but_last)
                    .AddTitle(LANG.EN, "Pause in Heart Activity")
                    .AddText(LANG.EN, "A pause in heart activity")
                    .AddHint(LANG.EN, q1_hint));
            // The missing space after the comma does not change the argument; this is the same
            // q1_hint as above.
            AddQuestion(
                new PelvomexQuestion("AFEQT4", all_but_last)
                    .AddTitle(LANG.EN, "Lightheadedness or dizziness")
                    .AddText(LANG.EN, "Lightheadedness or dizziness")
                    .AddHint(LANG.EN,q1_hint));
            // Limitation scale for AFEQT5 and AFEQT6, from 7 for extremely limited down to 1 for
            // not at all limited; unlike the bother scale above, value 1 here has no "did not have
            // this symptom" wording.
            AnswerValueList limitations = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(7).AddText(LANG.EN, "Extremely limited"))
                .Add(new ValuePair(6).AddText(LANG.EN, "Very limited"))
                .Add(new ValuePair(5).AddText(LANG.EN, "Quite a bit limited"))
                .Add(new ValuePair(4).AddText(LANG.EN, "Moderately limited"))
                .Add(new ValuePair(3).AddText(LANG.EN, "A little limited"))
                .Add(new ValuePair(2).AddText(LANG.EN, "Hardly limited"))
                .Add(new ValuePair(1).AddText(LANG.EN, "Not at all limited"));
            // Hint for the two limitation items, asking about limits caused by atrial fibrillation
            // over the past four weeks.
            string q2_hint = "over the past 4 weeks, have you been limited by your atrial fibrillation";
            AddQuestion(
                new PelvomexQuestion("AFEQT5", limitations)
                    .AddTitle(LANG.EN, "Recreational Pastimes")
                    .AddText(LANG.EN, "Ability to have recreational pastimes, sports, and hobbies")
                    .AddHint(LANG.EN, q2_hint));
            AddQuestion(
                new PelvomexQuestion("AFEQT6", limitations)
                    .AddTitle(LANG.EN, "Relationship and Socialization")
                    .AddText(LANG.EN, "Ability to have a relationship and do things with friends and family")
                    .AddHint(LANG.EN, q2_hint));
            // Difficulty scale shared by the six activity items AFEQT7 to AFEQT12, with 7 for
            // extreme difficulty and 1 for none, so walking briskly with no difficulty stores 1
            // for AFEQT10.
            AnswerValueList difficulty = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(7).AddText(LANG.EN, "Extreme difficulty"))
                .Add(new ValuePair(6).AddText(LANG.EN, "A lot of difficulty"))
                .Add(new ValuePair(5).AddText(LANG.EN, "Quite a bit of difficulty"))
                .Add(new ValuePair(4).AddText(LANG.EN, "Moderate difficulty"))
                .Add(new ValuePair(3).AddText(LANG.EN, "A little difficult"))
                .Add(new ValuePair(2).AddText(LANG.EN, "Hardly any difficult"))
                .Add(new ValuePair(1).AddText(LANG.EN, "No difficulty at all"));
            // Hint shared by AFEQT7 to AFEQT12; each item's text names the activity that the
            // difficulty refers to.
            string q3_hint = "over the past 4 weeks, how much difficulty have you had";
            AddQuestion(
                new PelvomexQuestion("AFEQT7", difficulty)
                    .AddTitle(LANG.EN, "Tired, Fatigued or Low Energy")
                    .AddText(LANG.EN, "Doing any activity because you felt tired, fatigued, or low on energy")
                    .AddHint(LANG.EN, q3_hint));
            AddQuestion(
                new PelvomexQuestion("AFEQT8", difficulty)
                    .AddTitle(LANG.EN, "Shortness of Breath")
                    .AddText(LANG.EN, "Doing physical activity because of shortness of breath")
                    .AddHint(LANG.EN, q3_hint));
            AddQuestion(
                new PelvomexQuestion("AFEQT9", difficulty)
                    .AddTitle(LANG.EN, "Exercising")
                    .AddText(LANG.EN, "Exercising")
                    .AddHint(LANG.EN, q3_hint));
            AddQuestion(
                new PelvomexQuestion("AFEQT10", difficulty)
                    .AddTitle(LANG.EN, "Walking Briskly")
                    .AddText(LANG.EN, "Walking briskly")
                    .AddHint(LANG.EN, q3_hint));
            AddQuestion(
                new PelvomexQuestion("AFEQT11", difficulty)
                    .AddTitle(LANG.EN, "Uphill, Carrying Groceries, Stairs")
                    .AddText(LANG.EN, "Walking briskly uphill or carrying groceries or other items, up a flight of stairs without stopping")
                    .AddHint(LANG.EN, q3_hint));
            // AFEQT12 ends the activity group, and the next group switches to a new scale and
            // hint.
            AddQuestion(
                new PelvomexQuestion("AFEQT12", difficulty)
                    .AddTitle(LANG.EN, "Vigorous Activities")
                    .AddText(LANG.EN, "Doing vigorous activities such as lifting or moving heavy furniture, running, or participating in strenuous sports like tennis or racquetball")
                    .AddHint(LANG.EN, q3_hint));
            // Bother scale for the two worry items AFEQT13 and AFEQT14. Its labels and values
            // match last_four_medical below, but the two are separate objects, so changing the
            // entries here leaves AFEQT15 to AFEQT18 untouched.
            AnswerValueList last_two_feel = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(7).AddText(LANG.EN, "Extremely bothered"))
                .Add(new ValuePair(6).AddText(LANG.EN, "Very bothered"))
                .Add(new ValuePair(5).AddText(LANG.EN, "Quite a bit bothered"))
                .Add(new ValuePair(4).AddText(LANG.EN, "Moderately bothered"))
                .Add(new ValuePair(3).AddText(LANG.EN, "A little bothered"))
                .Add(new ValuePair(2).AddText(LANG.EN, "Hardly bothered"))
                .Add(new ValuePair(1).AddText(LANG.EN, "Not at all bothered"));
            // This is the only hint that ends with a question mark; it asks how much the feelings
            // bothered the patient over four weeks.
            string q4_hint = "over the past 4 weeks, how much did the feelings bother you?";
            AddQuestion(
                new PelvomexQuestion("AFEQT13", last_two_feel)
                    .AddTitle(LANG.EN, "Worried or Anxious")
                    .AddText(LANG.EN, "Feeling worried or anxious that your atrial fibrillation can start anytime")
                    .AddHint(LANG.EN, q4_hint));
            AddQuestion(
                new PelvomexQuestion("AFEQT14", last_two_feel)
                    .AddTitle(LANG.EN, "Impact on Other Medical Conditions")
                    .AddText(LANG.EN, "Feeling worried that atrial fibrillation may worsen other medical conditions in the long run")
                    .AddHint(LANG.EN, q4_hint));
            // Bother scale for the four treatment-worry items AFEQT15 to AFEQT18, from 7 for
            // extremely bothered down to 1 for not at all bothered.
            AnswerValueList last_four_medical = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(7).AddText(LANG.EN, "Extremely bothered"))
                .Add(new ValuePair(6).AddText(LANG.EN, "Very bothered"))
                .Add(new ValuePair(5).AddText(LANG.EN, "Quite a bit bothered"))
                .Add(new ValuePair(4).AddText(LANG.EN, "Moderately bothered"))
                .Add(new ValuePair(3).AddText(LANG.EN, "A little bothered"))
                .Add(new ValuePair(2).AddText(LANG.EN, "Hardly bothered"))
                .Add(new ValuePair(1).AddText(LANG.EN, "Not at all bothered"));
            // The text matches q1_hint, but it is held in its own variable, so editing either
            // literal changes only that group's hints.
            string q5_hint = "over the past 4 weeks, how much were you bothered";
            AddQuestion(
                new PelvomexQuestion("AFEQT15", last_four_medical)
                    .AddTitle(LANG.EN, "Side Effects from Medications")
                    .AddText(LANG.EN, "Worrying about the treatment side effects from medications")
                    .AddHint(LANG.EN, q5_hint));
            AddQuestion(
                new PelvomexQuestion("AFEQT16", last_four_medical)
                    .AddTitle(LANG.EN, "Side Effects from Procedures")
                    .AddText(LANG.EN, "Worrying about complications or side effects from procedures like catheter ablation, surgery, or pacemakers therapy")
                    .AddHint(LANG.EN, q5_hint));
            AddQuestion(
                new PelvomexQuestion("AFEQT17", last_four_medical)
                    .AddTitle(LANG.EN, "Side Effects of Blood Thinners")
                    .AddText(LANG.EN, "Worrying about side effects of blood thinners such as nosebleeds, bleeding gums when brushing teeth, heavy bleeding from cuts, or bruising.")
                    .AddHint(LANG.EN, q5_hint));
            AddQuestion(
                new PelvomexQuestion("AFEQT18", last_four_medical)
                    .AddTitle(LANG.EN, "Worried or Anxious about Treatment")
                    .AddText(LANG.EN, "Worrying or feeling anxious that your treatment interferes with your daily activities")
                    .AddHint(LANG.EN, q5_hint));
            // Satisfaction scale whose order runs against its wording: 7 is extremely dissatisfied
            // and 1 is extremely satisfied, which keeps the rule that a higher value is the worse
            // answer. A patient who is somewhat satisfied stores 3, and 4 is the mixed middle
            // point.
            AnswerValueList completetly_satisfied = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(7).AddText(LANG.EN, "Extremely dissatisfied"))
                .Add(new ValuePair(6).AddText(LANG.EN, "very dissatisfied"))
                .Add(new ValuePair(5).AddText(LANG.EN, "Somewhat dissatisfied"))
                .Add(new ValuePair(4).AddText(LANG.EN, "Mixed with satisfied and dissatisfied"))
                .Add(new ValuePair(3).AddText(LANG.EN, "Somewhat satisfied"))
                .Add(new ValuePair(2).AddText(LANG.EN, "Very satisfied"))
                .Add(new ValuePair(1).AddText(LANG.EN, "Extremely satisfied"));
            // Hint for the last two items, which ask about satisfaction at the present time rather
            // than over the past four weeks.
            string q6_hint = "overall, how satisfied are you at the present time";
            // AFEQT19 and AFEQT20 close the set. Both use the satisfaction scale, so for these
            // items a low value is the favourable one.
            AddQuestion(
                new PelvomexQuestion("AFEQT19", completetly_satisfied)
                    .AddTitle(LANG.EN, "Control of your Atrial Fibrillation")
                    .AddText(LANG.EN, "How well your current treatment controls your atrial fibrillation?")
                    .AddHint(LANG.EN, q6_hint));
            // This is the final AddQuestion call, so an item added after this one becomes the
            // twenty-third question registered by each instance.
            AddQuestion(
                new PelvomexQuestion("AFEQT20", completetly_satisfied)
                    .AddTitle(LANG.EN, "Relieved Symptoms of Atrial Fibrillation")
                    .AddText(LANG.EN, "The extent to which treatment has relieved your symptoms of atrial fibrillation?")
                    .AddHint(LANG.EN, q6_hint));
        }
    }
}
