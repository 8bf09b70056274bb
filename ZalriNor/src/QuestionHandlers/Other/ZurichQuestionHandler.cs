/*
 * Builds an 18-item questionnaire on back and leg symptoms, walking ability and satisfaction after
 * an operation. It registers each item through the inherited AddQuestion, in order from ZURICH1 to
 * ZURICH18. Six answer lists are defined, and some of them are shared by several consecutive
 * items. Each item gets both a short title and a full question text. Unlike the WOMAC handler, no
 * Options value is assigned to any item here.
 */
using ZalriNor.Constants;
using ZalriNor.Models.Question;

namespace ZalriNor.QuestionHandlers.Other
{
    public class ZurichQuestionHandler : AbstractPelvomexQuestionHandler
    {
        /// <summary>
        /// All answer lists and questions are built in this constructor, and the handler keeps no
        /// other state.
        /// </summary>
        public ZurichQuestionHandler() {
            // This list is used for ZURICH1 and ZURICH3 to ZURICH6. Its five values run from 0 for
            // "None" to 4 for "Very Severe", so higher means worse.
            AnswerValueList non5AnswerList = new AnswerValueList(QuestionType.LIST_VERTICAL);
            non5AnswerList.Add(new ValuePair(0).AddText(LANG.EN, "None"));
            non5AnswerList.Add(new ValuePair(1).AddText(LANG.EN, "Mild"));
            non5AnswerList.Add(new ValuePair(2).AddText(LANG.EN, "Moderate"));
            non5AnswerList.Add(new ValuePair(3).AddText(LANG.EN, "Severe"));
            non5AnswerList.Add(new ValuePair(4).AddText(LANG.EN, "Very Severe"));

            // Used only for ZURICH2. This list also runs 0 to 4, from least to most frequent pain.
            AnswerValueList weeklyAnswerList = new AnswerValueList(QuestionType.LIST_VERTICAL);
            weeklyAnswerList.Add(new ValuePair(0).AddText(LANG.EN, "Less than once a week"));
            weeklyAnswerList.Add(new ValuePair(1).AddText(LANG.EN, "At least once a week"));
            weeklyAnswerList.Add(new ValuePair(2).AddText(LANG.EN, "Everyday, for at least a few minutes"));
            weeklyAnswerList.Add(new ValuePair(3).AddText(LANG.EN, "Everyday, for most of the day"));
            weeklyAnswerList.Add(new ValuePair(4).AddText(LANG.EN, "Every minute of the day"));

            // This list has only three values, 0 to 2, so ZURICH7 has a smaller maximum than the
            // symptom items around it.
            AnswerValueList balanceAnswerList = new AnswerValueList(QuestionType.LIST_VERTICAL);
            balanceAnswerList.Add(new ValuePair(0).AddText(LANG.EN, "No, I’ve had no problems with balance"));
            balanceAnswerList.Add(new ValuePair(1).AddText(LANG.EN, "Yes, sometimes I feel my balance is off, or that I am not sure-footed"));
            balanceAnswerList.Add(new ValuePair(2).AddText(LANG.EN, "Yes, often I feel my balance is off, or that I am not sure-footed"));

            // Each question chains AddTitle before AddText. The title is a short label, while the
            // text is the full question.
            AddQuestion(new PelvomexQuestion("ZURICH1", non5AnswerList).AddTitle(LANG.EN, "Pain On Average").AddText(LANG.EN, "The pain you have had on average including pain in your back, buttocks and pain that goes down the legs?"));
            AddQuestion(new PelvomexQuestion("ZURICH2", weeklyAnswerList).AddTitle(LANG.EN, "Frequency").AddText(LANG.EN, "How often have you had back, buttock, or leg pain?"));
            AddQuestion(new PelvomexQuestion("ZURICH3", non5AnswerList).AddTitle(LANG.EN, "Pain in Back or Buttocks").AddText(LANG.EN, "The pain in your back or buttocks?"));
            AddQuestion(new PelvomexQuestion("ZURICH4", non5AnswerList).AddTitle(LANG.EN, "Pain in Legs or Feet").AddText(LANG.EN, "The pain in your legs or feet?"));
            AddQuestion(new PelvomexQuestion("ZURICH5", non5AnswerList).AddTitle(LANG.EN, "Numbness or Tingling").AddText(LANG.EN, "Numbness or tingling in your legs or feet?"));
            AddQuestion(new PelvomexQuestion("ZURICH6", non5AnswerList).AddTitle(LANG.EN, "Weakness").AddText(LANG.EN, "Weakness in your legs or feet?"));
            AddQuestion(new PelvomexQuestion("ZURICH7", balanceAnswerList).AddTitle(LANG.EN, "Balance Problems").AddText(LANG.EN, "Problems with your balance?"));
            // The four-option distance list is built inline because no other item uses it. Add is
            // chained on the list itself, and the closing parenthesis after "Less than 50 feet"
            // ends the PelvomexQuestion constructor, so AddTitle and AddText apply to the
            // question. Values go from 0 for the longest distance to 3 for the shortest.
            AddQuestion(new PelvomexQuestion("ZURICH8",
                new AnswerValueList(QuestionType.LIST_VERTICAL).Add(new ValuePair(0).AddText(LANG.EN, "Over 2 miles"))
                                                               .Add(new ValuePair(1).AddText(LANG.EN, "Over 2 blocks, but less than 2 miles"))
                                                               .Add(new ValuePair(2).AddText(LANG.EN, "Over 50 feet, but less than 2 blocks"))
                                                               .Add(new ValuePair(3).AddText(LANG.EN, "Less than 50 feet")))
                                                               .AddTitle(LANG.EN, "Distance Able to Walk").AddText(LANG.EN, "How far have you been able to walk?"));

            // This list is shared by ZURICH9 to ZURICH12. Its values run from 0 for "Yes,
            // comfortably" to 3 for "No", so a higher value means more limitation.
            AnswerValueList enjoyableAnswerList = new AnswerValueList(QuestionType.LIST_VERTICAL);
            enjoyableAnswerList.Add(new ValuePair(0).AddText(LANG.EN, "Yes, comfortably"));
            enjoyableAnswerList.Add(new ValuePair(1).AddText(LANG.EN, "Yes, but sometimes with pain"));
            enjoyableAnswerList.Add(new ValuePair(2).AddText(LANG.EN, "Yes, but always with pain"));
            enjoyableAnswerList.Add(new ValuePair(3).AddText(LANG.EN, "No"));

            // These four items differ only in ID, title and text, and all of them point to the
            // same enjoyableAnswerList.
            AddQuestion(new PelvomexQuestion("ZURICH9", enjoyableAnswerList).AddTitle(LANG.EN, "Walks for Pleasure").AddText(LANG.EN, "Have you taken walks outdoors or in malls for pleasure?"));
            AddQuestion(new PelvomexQuestion("ZURICH10", enjoyableAnswerList).AddTitle(LANG.EN, "Shopping").AddText(LANG.EN, "Have you been shopping for groceries or other items?"));
            AddQuestion(new PelvomexQuestion("ZURICH11", enjoyableAnswerList).AddTitle(LANG.EN, "Walks Around the House").AddText(LANG.EN, "Have you walked around the different rooms in your house or apartment?"));
            AddQuestion(new PelvomexQuestion("ZURICH12", enjoyableAnswerList).AddTitle(LANG.EN, "Walked from Bedroom to Bathroom").AddText(LANG.EN, "Have you walked from your bedroom to the bathroom?"));

            // This list is shared by the last six items. Its values run from 0 for "Very
            // satisfied" to 3 for "Very dissatisfied", matching the other lists, where a higher
            // value is always the worse outcome.
            AnswerValueList satisfiedAnswerList = new AnswerValueList(QuestionType.LIST_VERTICAL);
            satisfiedAnswerList.Add(new ValuePair(0).AddText(LANG.EN, "Very satisfied"));
            satisfiedAnswerList.Add(new ValuePair(1).AddText(LANG.EN, "Somewhat satisfied"));
            satisfiedAnswerList.Add(new ValuePair(2).AddText(LANG.EN, "Somewhat dissatisfied"));
            satisfiedAnswerList.Add(new ValuePair(3).AddText(LANG.EN, "Very dissatisfied"));

            // The satisfaction items follow one after another, from ZURICH13 to ZURICH18, each
            // with its own title.
            AddQuestion(new PelvomexQuestion("ZURICH13", satisfiedAnswerList).AddTitle(LANG.EN, "Result of Back Operation").AddText(LANG.EN, "The overall result of back operation?"));
            AddQuestion(new PelvomexQuestion("ZURICH14", satisfiedAnswerList).AddTitle(LANG.EN, "Relief of Pain").AddText(LANG.EN, "Relief of pain following the operation?"));
            AddQuestion(new PelvomexQuestion("ZURICH15", satisfiedAnswerList).AddTitle(LANG.EN, "Ability to Walk").AddText(LANG.EN, "Your ability to walk following the operation"));
            AddQuestion(new PelvomexQuestion("ZURICH16", satisfiedAnswerList).AddTitle(LANG.EN, "Ability to do Tasks").AddText(LANG.EN, "Your ability to do housework, yard work, or job following the operation?"));
            AddQuestion(new PelvomexQuestion("ZURICH17", satisfiedAnswerList).AddTitle(LANG.EN, "Strength").AddText(LANG.EN, "Your strength in the thighs, legs, and feet?"));
            AddQuestion(new PelvomexQuestion("ZURICH18", satisfiedAnswerList).AddTitle(LANG.EN, "Balance").AddText(LANG.EN, "Your balance, or steadiness on your feet?"));
        }
    }
}
