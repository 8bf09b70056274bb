/*
 * Builds a fixed check-in questionnaire of four questions in its constructor: how symptoms compare
 * with the last report, which of the listed foods or drinks were taken today, how long strenuous
 * activity lasted, and current weight. Each question is created with its English text and passed
 * to AddQuestion from the base class. Nothing in this class reads or scores the answers. The ids
 * are added in the order 2, 4, 5, 3, so the id suffix does not follow the order of the AddQuestion
 * calls.
 */
using ZalriNor.Constants;
using ZalriNor.Models.Question;
using ZalriNor.QuestionHandlers.Extras;
using Xamarin.Forms;

namespace ZalriNor.QuestionHandlers.Other
{
    public class HfCheckInQuestionHandler : AbstractPelvomexQuestionHandler
    {
        public HfCheckInQuestionHandler()
        {
            // Values run from 1 to 3, Better to Worse, so a higher value means symptoms got worse.
            var availableList = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(1).AddText(LANG.EN, "Better"))
                .Add(new ValuePair(2).AddText(LANG.EN, "Same"))
                .Add(new ValuePair(3).AddText(LANG.EN, "Worse"));
            AddQuestion(new PelvomexQuestion("HFCHECKIN2", availableList)
                .AddText(LANG.EN, "Compared to last time you reported, are your symptoms?"));

            // At least one box must be ticked. "None" is kept as the final Add below because
            // LastItemRemovesAll is tied to the last item of the list, so moving it would change
            // which choice clears the others.
            var multipleChoice = new MultipleChoiceList(new MultipleChoiceListOptions()
                {LastItemRemovesAll = true, ShouldSelectAtLeast = 1});
            // Every choice is given the same value, 1.
            multipleChoice
                .Add(new PelvomexQuestion("HFCONSUMEDM1").AddText(LANG.EN, "High Salt Foods (i.e. chips, lunch meat, soup)"),
                    1)
                .Add(
                    new PelvomexQuestion("HFCONSUMEDM2").AddText(LANG.EN, "Alcohol (more than 1 drink)"),
                    1)
                .Add(
                    new PelvomexQuestion("HFCONSUMEDM3")
                        .AddText(LANG.EN, "Processed Red Meat (i.e. pastrami, roast beef, beef jerky)"),
                    1)
                .Add(
                    new PelvomexQuestion("HFCONSUMEDM4").AddText(LANG.EN, "Excessive Fluid (greater than 2 liters)"),
                    1)
                .Add(new PelvomexQuestion("HFCONSUMEDMNONE").AddText(LANG.EN, "None"),
                    1);
            // Info panel text: each section is a medium-weight heading span followed by
            // regular-weight body spans, with a blank line before the next heading. The final span
            // ends without a newline.
            FormattedString fs = new FormattedString();
            fs.Spans.Add(UI.GetMediumSpan("High Salt Foods\n"));
            fs.Spans.Add(
                UI.GetRegularSpan(
                    " - It is recommended that for adults who experience cardiac conditions keep their daily salt intake below 2 grams\n\n"));
            fs.Spans.Add(UI.GetMediumSpan("Alcohol\n"));
            fs.Spans.Add(UI.GetRegularSpan(" - Continued use of alcohol has a direct relationship to causing cardiac conditions\n"));
            fs.Spans.Add(
                UI.GetRegularSpan(
                    " - It is recommended that males have no more than 2 drinks per day and women have no more than 1\n\n"));
            fs.Spans.Add(UI.GetMediumSpan("Processed Red Meat\n"));
            fs.Spans.Add(
                UI.GetRegularSpan(
                    " - It is recommended to best limit your consumption of processed red meats due to their high salt content\n\n"));
            fs.Spans.Add(UI.GetMediumSpan("Excessive Fluids\n"));
            fs.Spans.Add(
                UI.GetRegularSpan(
                    " - Fluid intake should be restricted based on your care teams recommendations. Exceeding those recommendations may harm your health"));
            AddQuestion(new PelvomexQuestion("HFCHECKIN4", multipleChoice)
                .AddText(LANG.EN, "Have you consumed any of the following foods today?")
                .AddInformationTitleText(LANG.EN, "Dietary Intake Info")
                .AddInformationText(LANG.EN, fs));
            // Duration values rise from 0 to 2 with time spent, and "None" takes 3 rather than 0.
            var melist = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(LANG.EN, "Less than 30 minutes"))
                .Add(new ValuePair(1).AddText(LANG.EN, "30-60 minutes"))
                .Add(new ValuePair(2).AddText(LANG.EN, "60+ minutes"))
                .Add(new ValuePair(3).AddText(LANG.EN, "None"));
            var q = new PelvomexQuestion("HFCHECKIN5", melist)
                .AddText(LANG.EN, "How long have you participated in strenuous activity?");
            // The shared helper adds the strenuous activity info to q before the question is
            // registered. HFQOL2 uses the same helper.
            QuestionHandlerHelpers.AddStrenuousActivityInfo(q);
            AddQuestion(q);
            // Weight is entered through the WEIGHT question type rather than an answer list, and
            // it is added last even though its id ends in 3.
            AddQuestion(new PelvomexQuestion("HFCHECKIN3", QuestionType.WEIGHT)
                .AddText(LANG.EN, "Please enter your weight"));
        }
    }
}
