/*
 * Builds a six-statement agreement survey about the navigatER application, with every statement
 * sharing one vertical five-point answer list that runs from Strongly Agree (4) down to Strongly
 * Disagree (0). Each statement is a formatted string assembled from medium and demi-bold spans
 * made by UI helpers. The questions are added in order with ids SURVEY0 to SURVEY5.
 */
using Xamarin.Forms;
using ZalriNor.Images;
using ZalriNor.Helpers;
using ZalriNor.Models.Question;
using ZalriNor.Constants;

namespace ZalriNor.QuestionHandlers.Other
{
    // navigatER - POST-ED - Patient Experience Survey
    public class NavigatERPostDispoQuestionHandler : AbstractPelvomexQuestionHandler
    {
        public NavigatERPostDispoQuestionHandler()
        {
            // The values are added in descending order, so the list shows Strongly Agree first
            // while higher values still mean stronger agreement. This one instance is passed to
            // every question.
            AnswerValueList answerValueList = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(4).AddText(LANG.EN, "Strongly Agree"))
                .Add(new ValuePair(3).AddText(LANG.EN, "Agree"))
                .Add(new ValuePair(2).AddText(LANG.EN, "Neutral"))
                .Add(new ValuePair(1).AddText(LANG.EN, "Disagree"))
                .Add(new ValuePair(0).AddText(LANG.EN, "Strongly Disagree"));

            // UI.GetMediumSpan and UI.GetDemiBoldSpan each take the text for a single span, so
            // every sentence is split into plain and stressed parts. fs3 and fs5 each stress two
            // phrases.
            FormattedString fs1 = new FormattedString();
            fs1.Spans.Add(UI.GetMediumSpan("The navigatER application was "));
            fs1.Spans.Add(UI.GetDemiBoldSpan("useful in helping me receive communication"));
            fs1.Spans.Add(UI.GetMediumSpan(" about my tests while in the emergency department."));

            FormattedString fs2 = new FormattedString();
            fs2.Spans.Add(UI.GetMediumSpan("The navigatER application "));
            fs2.Spans.Add(UI.GetDemiBoldSpan("helped to keep me updated"));
            fs2.Spans.Add(UI.GetMediumSpan(" during my emergency department stay."));

            FormattedString fs3 = new FormattedString();
            fs3.Spans.Add(UI.GetMediumSpan("The "));
            fs3.Spans.Add(UI.GetDemiBoldSpan("updates"));
            fs3.Spans.Add(UI.GetMediumSpan(" provided by the navigatER application were "));
            fs3.Spans.Add(UI.GetDemiBoldSpan("helpful."));

            FormattedString fs4 = new FormattedString();
            fs4.Spans.Add(UI.GetMediumSpan("The navigatER application was "));
            fs4.Spans.Add(UI.GetDemiBoldSpan("easy to use."));

            FormattedString fs5 = new FormattedString();
            fs5.Spans.Add(UI.GetMediumSpan("The "));
            fs5.Spans.Add(UI.GetDemiBoldSpan("educational information"));
            fs5.Spans.Add(UI.GetMediumSpan(" provided by the navigatER application was "));
            fs5.Spans.Add(UI.GetDemiBoldSpan("helpful."));

            FormattedString fs6 = new FormattedString();
            fs6.Spans.Add(UI.GetMediumSpan("Overall, "));
            fs6.Spans.Add(UI.GetDemiBoldSpan("I liked using the navigatER"));
            fs6.Spans.Add(UI.GetMediumSpan(" application."));

            // Each question gets only its text: this constructor sets no title, no hint and no
            // Mandatory flag. SURVEY0 takes fs1, so each id's index is one lower than the number
            // of its string.
            AddQuestion(new PelvomexQuestion("NAVIGATERPOSTDISPOSURVEY0", answerValueList)
                .AddText(LANG.EN, fs1)
            );
            AddQuestion(new PelvomexQuestion("NAVIGATERPOSTDISPOSURVEY1", answerValueList)
                .AddText(LANG.EN, fs2)
            );
            AddQuestion(new PelvomexQuestion("NAVIGATERPOSTDISPOSURVEY2", answerValueList)
                .AddText(LANG.EN, fs3)
            );
            AddQuestion(new PelvomexQuestion("NAVIGATERPOSTDISPOSURVEY3", answerValueList)
                .AddText(LANG.EN, fs4)
            );
            AddQuestion(new PelvomexQuestion("NAVIGATERPOSTDISPOSURVEY4", answerValueList)
                .AddText(LANG.EN, fs5)
            );
            AddQuestion(new PelvomexQuestion("NAVIGATERPOSTDISPOSURVEY5", answerValueList)
                .AddText(LANG.EN, fs6)
            );
        }
    }
}
