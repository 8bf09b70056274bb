/*
 * Builds a four-question hypertension check-in in the constructor: a symptom checklist, a
 * medication checklist, a dietary checklist with a formatted information panel, and a
 * single-choice strenuous-activity question. Each question is created as a PelvomexQuestion with
 * English text and registered through the base handler's AddQuestion, in the order shown. No
 * scoring or finalizing is overridden here, so whatever AbstractPelvomexQuestionHandler does
 * applies.
 */
using Xamarin.Forms;
using Newtonsoft.Json.Linq;
using ZalriNor.Models.Realm;
using ZalriNor.Constants;
using ZalriNor.Models.Question;
using ZalriNor.QuestionHandlers.Extras;

namespace ZalriNor.QuestionHandlers.Other
{
    public class HypertensionCheckInQuestionHandler : AbstractPelvomexQuestionHandler
    {
        public HypertensionCheckInQuestionHandler() : base()
        {
            // 'None' is put first, the position FirstItemRemovesAll refers to, with the ten
            // symptoms after it; its id is HYPERTENSIONSYMPTOMS11 while the others run 1 to 10, so
            // id numbers do not follow list order.
            AddQuestion(new PelvomexQuestion("HYPERTENSIONCHECKIN1", new MultipleChoiceList(new MultipleChoiceListOptions()
                {
                    ShouldSelectAtLeast = 1,
                    FirstItemRemovesAll = true
                })
                .Add(new PelvomexQuestion("HYPERTENSIONSYMPTOMS11", "None"))
                .Add(new PelvomexQuestion("HYPERTENSIONSYMPTOMS1", "Headaches"))
                .Add(new PelvomexQuestion("HYPERTENSIONSYMPTOMS2", "Fatigue"))
                .Add(new PelvomexQuestion("HYPERTENSIONSYMPTOMS3", "Dizziness"))
                .Add(new PelvomexQuestion("HYPERTENSIONSYMPTOMS4", "Chest Pain"))
                .Add(new PelvomexQuestion("HYPERTENSIONSYMPTOMS5", "Nosebleeds"))
                .Add(new PelvomexQuestion("HYPERTENSIONSYMPTOMS6", "Blood in urine"))
                .Add(new PelvomexQuestion("HYPERTENSIONSYMPTOMS7", "Change in vision"))
                .Add(new PelvomexQuestion("HYPERTENSIONSYMPTOMS8", "Shortness of breath"))
                .Add(new PelvomexQuestion("HYPERTENSIONSYMPTOMS9", "Vomiting"))
                .Add(new PelvomexQuestion("HYPERTENSIONSYMPTOMS10", "Nausea"))
                )
                .AddText(LANG.EN, "Are you experiencing any of the following symptoms?"));

            // Only the 'None' choice is added, so it is at once the first and the last item that
            // LastItemRemovesAll refers to, and ShouldSelectAtLeast of 1 is set on a single-item
            // list.
            AddQuestion(new PelvomexQuestion("HYPERTENSIONCHECKIN2", new MultipleChoiceList(new MultipleChoiceListOptions()
                { 
                    LastItemRemovesAll = true,
                    ShouldSelectAtLeast = 1
                })
                .Add(new PelvomexQuestion("HYPERTENSIONMEDICATIONNONE", "None"))
                )
             .AddText(LANG.EN, "Please mark any medications you have taken:")
            );

            // The panel for the dietary question is one FormattedString: each topic gets a heading
            // span from UI.GetMediumSpan followed by bullet spans from UI.GetRegularSpan. The
            // embedded '\n' after each line and '\n\n' after each topic supply all line and
            // paragraph breaks, since spans are laid out end to end.
            FormattedString text = new FormattedString();
            text.Spans.Add(UI.GetMediumSpan("NSAIDs\n"));
            text.Spans.Add(UI.GetRegularSpan(" - The use of anti-inflammatory medications can cause a greater risk of cardiac conditions\n"));
            text.Spans.Add(UI.GetRegularSpan(" - Examples of NSAIDs would be: Aspirin, Ibuprofen, Naproxen and Celecoxib\n"));
            text.Spans.Add(UI.GetRegularSpan(" - Tylenol is okay to use\n\n"));

            text.Spans.Add(UI.GetMediumSpan("High Salt Foods\n"));
            text.Spans.Add(UI.GetRegularSpan(" - It is recommended that for adults who experience cardiac conditions keep their daily salt intake below 2 grams\n\n"));

            text.Spans.Add(UI.GetMediumSpan("Alcohol\n"));
            text.Spans.Add(UI.GetRegularSpan(" - Continued use of alcohol has a direct relationship to causing cardiac conditions\n"));
            text.Spans.Add(UI.GetRegularSpan(" - It is recommended that males have no more than 2 drinks per day and women have no more than 1\n\n"));

            text.Spans.Add(UI.GetMediumSpan("Potassium\n"));
            text.Spans.Add(UI.GetRegularSpan(" - Increasing your intake of potassium is associated with lower blood pressure levels\n"));
            // This last bullet has no trailing newline, so the panel ends on this line without a
            // blank line after it.
            text.Spans.Add(UI.GetRegularSpan(" - Examples of high potassium foods would be: bananas, legumes/beans, quinoa & leafy greens"));

            // Here 'None' is placed last, the item LastItemRemovesAll names. The FormattedString
            // built above is attached through AddInformationText under the 'Dietary Intake Info'
            // title.
            AddQuestion(new PelvomexQuestion("HYPERTENSIONCHECKIN3", new MultipleChoiceList(new MultipleChoiceListOptions()
                { 
                    LastItemRemovesAll = true,
                    ShouldSelectAtLeast = 1
                })    
                .Add(new PelvomexQuestion("HYPERTENSIONDIET1", "NSAIDs (i.e. aspirin, ibuprofen, naproxen)"))
                .Add(new PelvomexQuestion("HYPERTENSIONDIET2", "High Salt Foods (i.e. chips, lunch meat, soup)"))
                .Add(new PelvomexQuestion("HYPERTENSIONDIET3", "Alcohol (more than 1 drink)"))
                .Add(new PelvomexQuestion("HYPERTENSIONDIET4", "Potassium (i.e. bananas, legumes/beans)"))
                .Add(new PelvomexQuestion("HYPERTENSIONDIETNONE", "None"))
                )
             .AddText(LANG.EN, "Did you consume any of the following items today?")
             .AddInformationTitleText(LANG.EN, "Dietary Intake Info")
             .AddInformationText(LANG.EN, text)
            );

            // Values run 0.0 to 3.0 in list order, so 'None' carries 3.0, the highest value,
            // rather than a value below 'Less than 30 minutes'.
            AnswerValueList strenuousActivityList = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0.0).AddText(LANG.EN, "Less than 30 minutes"))
                .Add(new ValuePair(1.0).AddText(LANG.EN, "30—60 minutes"))
                .Add(new ValuePair(2.0).AddText(LANG.EN, "60+ minutes"))
                .Add(new ValuePair(3.0).AddText(LANG.EN, "None")
                );
            var strenuousPelvomexQuestion = new PelvomexQuestion("HYPERTENSIONCHECKIN4", strenuousActivityList)

                .AddText(LANG.EN, "How long have you participated in strenuous activity today?");
            // The question is kept in a variable so
            // QuestionHandlerHelpers.AddStrenuousActivityInfo can be applied to it before
            // AddQuestion registers it.
            QuestionHandlerHelpers.AddStrenuousActivityInfo(strenuousPelvomexQuestion);

            AddQuestion(strenuousPelvomexQuestion);

        }
    }
}
