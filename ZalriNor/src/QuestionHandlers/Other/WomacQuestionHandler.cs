/*
 * Builds a fixed 24-item questionnaire on pain, stiffness and difficulty with daily activities,
 * and registers each item through the inherited AddQuestion. All items share one options value,
 * marked mandatory, and one five-step answer list. Most question texts are two styled spans: a
 * shared section prefix in medium weight, then an item-specific ending in demi-bold. The two
 * stiffness items use plain strings instead. Question IDs run from WOMAC_Q1 to WOMAC_Q24 in the
 * same order as the AddQuestion calls.
 */
using ZalriNor.Constants;
using ZalriNor.Models.Question;
using Xamarin.Forms;

namespace ZalriNor.QuestionHandlers.Other
{
    /// <summary>
    /// Holds no state of its own beyond what the base class keeps; everything happens once, in the
    /// constructor.
    /// </summary>
    public class WomacQuestionHandler : AbstractPelvomexQuestionHandler
    {
        public WomacQuestionHandler() {
            // Built once and assigned to every question below, so all 24 items are flagged as
            // mandatory from this single place.
            PelvomexQuestionOptions options = new PelvomexQuestionOptions() { Mandatory = true };

            // The same five-option list backs every item. The values rise with severity, 0 for
            // "None" up to 4 for "Extreme", so a higher stored value always means a worse answer.
            AnswerValueList standard4AnswerList = new AnswerValueList(QuestionType.LIST_VERTICAL);
            standard4AnswerList.Add(new ValuePair(0).AddText(LANG.EN, "None"));
            standard4AnswerList.Add(new ValuePair(1).AddText(LANG.EN, "Mild"));
            standard4AnswerList.Add(new ValuePair(2).AddText(LANG.EN, "Moderate"));
            standard4AnswerList.Add(new ValuePair(3).AddText(LANG.EN, "Severe"));
            standard4AnswerList.Add(new ValuePair(4).AddText(LANG.EN, "Extreme"));

            // The prefix and the ending are separate spans, so the shared wording can be styled
            // differently from the item text. Together they read as one sentence, e.g. "How much
            // pain do you have walking on a flat surface?", because SECTION_ONE ends with a space.
            FormattedString Q1 = new FormattedString();
            Q1.Spans.Add(UI.GetMediumSpan(SECTION_ONE));
            Q1.Spans.Add(UI.GetDemiBoldSpan("walking on a flat surface?"));

            // AddText returns the question it was called on, so the options initializer, the text
            // and the registration fit in one expression.
            AddQuestion(new PelvomexQuestion("WOMAC_Q1", standard4AnswerList) { Options = options }.AddText(LANG.EN, Q1));

            FormattedString Q2 = new FormattedString();
            Q2.Spans.Add(UI.GetMediumSpan(SECTION_ONE));
            Q2.Spans.Add(UI.GetDemiBoldSpan("going up and down stairs?"));

            AddQuestion(new PelvomexQuestion("WOMAC_Q2", standard4AnswerList) { Options = options }.AddText(LANG.EN, Q2));

            FormattedString Q3 = new FormattedString();
            Q3.Spans.Add(UI.GetMediumSpan(SECTION_ONE));
            Q3.Spans.Add(UI.GetDemiBoldSpan("at night while in bed, pain disturbs your sleep?"));

            AddQuestion(new PelvomexQuestion("WOMAC_Q3", standard4AnswerList) { Options = options }.AddText(LANG.EN, Q3));

            FormattedString Q4 = new FormattedString();
            Q4.Spans.Add(UI.GetMediumSpan(SECTION_ONE));
            Q4.Spans.Add(UI.GetDemiBoldSpan("sitting or lying?"));

            AddQuestion(new PelvomexQuestion("WOMAC_Q4", standard4AnswerList) { Options = options }.AddText(LANG.EN, Q4));

            FormattedString Q5 = new FormattedString();
            Q5.Spans.Add(UI.GetMediumSpan(SECTION_ONE));
            Q5.Spans.Add(UI.GetDemiBoldSpan("standing upright?"));

            AddQuestion(new PelvomexQuestion("WOMAC_Q5", standard4AnswerList) { Options = options }.AddText(LANG.EN, Q5));

            // Q6 and Q7 pass whole sentences as plain strings rather than a FormattedString, so
            // they show neither the section prefix nor the two-weight styling.
            AddQuestion(new PelvomexQuestion("WOMAC_Q6", standard4AnswerList) { Options = options }.AddText(LANG.EN, "How severe is your stiffness after first awakening in the morning?"));

            AddQuestion(new PelvomexQuestion("WOMAC_Q7", standard4AnswerList) { Options = options }.AddText(LANG.EN, "How severe is your stiffness after sitting, lying, or resting in the day?"));

            // SECTION 2

            FormattedString Q8 = new FormattedString();
            // From Q8 on, items take the SECTION_TWO prefix, which asks about degree of difficulty
            // instead of pain. The answer list and options stay the same.
            Q8.Spans.Add(UI.GetMediumSpan(SECTION_TWO));
            Q8.Spans.Add(UI.GetDemiBoldSpan("descending stairs?"));

            // The ID numbering carries on from Q7 without restarting, so IDs stay unique across
            // both sections.
            AddQuestion(new PelvomexQuestion("WOMAC_Q8", standard4AnswerList) { Options = options }.AddText(LANG.EN, Q8));

            FormattedString Q9 = new FormattedString();
            Q9.Spans.Add(UI.GetMediumSpan(SECTION_TWO));
            Q9.Spans.Add(UI.GetDemiBoldSpan("ascending stairs?"));

            AddQuestion(new PelvomexQuestion("WOMAC_Q9", standard4AnswerList) { Options = options }.AddText(LANG.EN, Q9));

            FormattedString Q10 = new FormattedString();
            Q10.Spans.Add(UI.GetMediumSpan(SECTION_TWO));
            Q10.Spans.Add(UI.GetDemiBoldSpan("rising from sitting?"));

            AddQuestion(new PelvomexQuestion("WOMAC_Q10", standard4AnswerList) { Options = options }.AddText(LANG.EN, Q10));

            FormattedString Q11 = new FormattedString();
            Q11.Spans.Add(UI.GetMediumSpan(SECTION_TWO));
            Q11.Spans.Add(UI.GetDemiBoldSpan("standing?"));

            AddQuestion(new PelvomexQuestion("WOMAC_Q11", standard4AnswerList) { Options = options }.AddText(LANG.EN, Q11));

            FormattedString Q12 = new FormattedString();
            Q12.Spans.Add(UI.GetMediumSpan(SECTION_TWO));
            Q12.Spans.Add(UI.GetDemiBoldSpan("bending to the floor?"));

            AddQuestion(new PelvomexQuestion("WOMAC_Q12", standard4AnswerList) { Options = options }.AddText(LANG.EN, Q12));

            FormattedString Q13 = new FormattedString();
            Q13.Spans.Add(UI.GetMediumSpan(SECTION_TWO));
            Q13.Spans.Add(UI.GetDemiBoldSpan("walking on flat surfaces?"));

            AddQuestion(new PelvomexQuestion("WOMAC_Q13", standard4AnswerList) { Options = options }.AddText(LANG.EN, Q13));

            FormattedString Q14 = new FormattedString();
            Q14.Spans.Add(UI.GetMediumSpan(SECTION_TWO));
            Q14.Spans.Add(UI.GetDemiBoldSpan("getting in and out of a car, or on or off a bus?"));

            AddQuestion(new PelvomexQuestion("WOMAC_Q14", standard4AnswerList) { Options = options }.AddText(LANG.EN, Q14));

            FormattedString Q15 = new FormattedString();
            Q15.Spans.Add(UI.GetMediumSpan(SECTION_TWO));
            Q15.Spans.Add(UI.GetDemiBoldSpan("going shopping?"));

            AddQuestion(new PelvomexQuestion("WOMAC_Q15", standard4AnswerList) { Options = options }.AddText(LANG.EN, Q15));

            FormattedString Q16 = new FormattedString();
            Q16.Spans.Add(UI.GetMediumSpan(SECTION_TWO));
            Q16.Spans.Add(UI.GetDemiBoldSpan("putting on your socks or stockings?"));

            AddQuestion(new PelvomexQuestion("WOMAC_Q16", standard4AnswerList) { Options = options }.AddText(LANG.EN, Q16));

            FormattedString Q17 = new FormattedString();
            Q17.Spans.Add(UI.GetMediumSpan(SECTION_TWO));
            Q17.Spans.Add(UI.GetDemiBoldSpan("rising from the bed?"));

            AddQuestion(new PelvomexQuestion("WOMAC_Q17", standard4AnswerList) { Options = options }.AddText(LANG.EN, Q17));

            FormattedString Q18 = new FormattedString();
            Q18.Spans.Add(UI.GetMediumSpan(SECTION_TWO));
            Q18.Spans.Add(UI.GetDemiBoldSpan("taking off your socks or stockings?"));

            AddQuestion(new PelvomexQuestion("WOMAC_Q18", standard4AnswerList) { Options = options }.AddText(LANG.EN, Q18));

            FormattedString Q19 = new FormattedString();
            Q19.Spans.Add(UI.GetMediumSpan(SECTION_TWO));
            Q19.Spans.Add(UI.GetDemiBoldSpan("lying in bed?"));

            AddQuestion(new PelvomexQuestion("WOMAC_Q19", standard4AnswerList) { Options = options }.AddText(LANG.EN, Q19));

            FormattedString Q20 = new FormattedString();
            Q20.Spans.Add(UI.GetMediumSpan(SECTION_TWO));
            Q20.Spans.Add(UI.GetDemiBoldSpan("getting in or out of the bath?"));

            AddQuestion(new PelvomexQuestion("WOMAC_Q20", standard4AnswerList) { Options = options }.AddText(LANG.EN, Q20));

            FormattedString Q21 = new FormattedString();
            Q21.Spans.Add(UI.GetMediumSpan(SECTION_TWO));
            Q21.Spans.Add(UI.GetDemiBoldSpan("sitting?"));

            AddQuestion(new PelvomexQuestion("WOMAC_Q21", standard4AnswerList) { Options = options }.AddText(LANG.EN, Q21));

            FormattedString Q22 = new FormattedString();
            Q22.Spans.Add(UI.GetMediumSpan(SECTION_TWO));
            Q22.Spans.Add(UI.GetDemiBoldSpan("getting on or off the toilet?"));

            AddQuestion(new PelvomexQuestion("WOMAC_Q22", standard4AnswerList) { Options = options }.AddText(LANG.EN, Q22));

            FormattedString Q23 = new FormattedString();
            Q23.Spans.Add(UI.GetMediumSpan(SECTION_TWO));
            Q23.Spans.Add(UI.GetDemiBoldSpan("performance heavy domestic duties?"));

            AddQuestion(new PelvomexQuestion("WOMAC_Q23", standard4AnswerList) { Options = options }.AddText(LANG.EN, Q23));

            FormattedString Q24 = new FormattedString();
            Q24.Spans.Add(UI.GetMediumSpan(SECTION_TWO));
            Q24.Spans.Add(UI.GetDemiBoldSpan("performing light domestic duties?"));

            // WOMAC_Q24 is the last item; adding an item means choosing a new ID beyond WOMAC_Q24
            // and picking the matching section prefix.
            AddQuestion(new PelvomexQuestion("WOMAC_Q24", standard4AnswerList) { Options = options }.AddText(LANG.EN, Q24));
        }

        /// <summary>
        /// Both prefixes end with a trailing space because the question ending is appended as a
        /// separate span with no separator. Being const, they can be used in the constructor above
        /// even though they are declared after it.
        /// </summary>
        public const string SECTION_ONE = "How much pain do you have ";
        public const string SECTION_TWO = "What degree of difficulty do you have ";
    }
}
