/*
 * Registers two symptom-change questions, one for activities of daily living and one for strenuous
 * activity, both answered from the same list. The first question gets its info text set inline;
 * the second gets it from the helper shared with the check-in handler.
 */
using ZalriNor.Constants;
using ZalriNor.Models.Question;
using ZalriNor.QuestionHandlers.Extras;
using Xamarin.Forms;

namespace ZalriNor.QuestionHandlers.Other
{
    public class HfQolQuestionHandler : AbstractPelvomexQuestionHandler
    {
        public HfQolQuestionHandler()
        {
            // Values rise from 0 to 2, "Occurring sooner" to "Occurring later", and this one
            // instance serves both questions.
            AnswerValueList avl = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(LANG.EN, "Occurring sooner"))
                .Add(new ValuePair(1).AddText(LANG.EN, "About the same"))
                .Add(new ValuePair(2).AddText(LANG.EN, "Occurring later"));
            var q = new PelvomexQuestion("HFQOL1", avl)
                .AddInformationText(LANG.EN, "E.g. Getting your mail, taking a shower, tying your shoes.")
                .AddInformationTitleText(LANG.EN, "Activities of Daily Living Info")
                .AddText(LANG.EN, "How are your symptoms changing when performing activities of daily living?");
            AddQuestion(q);
            var q2 = new PelvomexQuestion("HFQOL2", avl).AddText(LANG.EN,
                "How are your symptoms changing when performing strenuous activity?");
            QuestionHandlerHelpers.AddStrenuousActivityInfo(q2);
            AddQuestion(q2);
        }
    }
}
