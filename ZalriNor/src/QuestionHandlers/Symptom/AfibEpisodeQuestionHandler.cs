/*
 * Builds a fixed three-question episode report with no conditional logic or overrides. The
 * questions ask how long the episode lasted, how much strenuous activity came first, and for
 * optional notes, added in that order.
 */
using ZalriNor.Extensions;
using ZalriNor.Models.Question;
using static ZalriNor.Constants.LANG;
using static ZalriNor.QuestionHandlers.Extras.QuestionHandlerHelpers;

namespace ZalriNor.QuestionHandlers.Symptom
{
    public class AfibEpisodeQuestionHandler : AbstractPelvomexQuestionHandler
    {
        public AfibEpisodeQuestionHandler()
        {
            // Slider steps are numbered 1 to 5 rather than from 0, so the third step carries 3
            // (Hours), not 2.
            var durations = new AnswerValueList(QuestionType.SLIDER)
                .Add(new ValuePair(1).AddText(EN, "Seconds"))
                .Add(new ValuePair(2).AddText(EN, "Minutes"))
                .Add(new ValuePair(3).AddText(EN, "Hours"))
                .Add(new ValuePair(4).AddText(EN, "About a Day"))
                .Add(new ValuePair(5).AddText(EN, "Multiple days"));
            var duration = new PelvomexQuestion("EPISODEDURATION", durations)
            {
                Options = new PelvomexQuestionOptions()
                {
                    Mandatory = true
                }
            };
            duration.AddTitle(EN, "Describe your episode...");
            duration.AddText(EN, "How LONG does this episode last?");
            AddQuestion(duration);

            var activityLevelAnswers = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(EN, "Less than 30 minutes"))
                .Add(new ValuePair(1).AddText(EN, "30-60 minutes"))
                .Add(new ValuePair(2).AddText(EN, "60+ minutes"))
                .Add(new ValuePair(3).AddText(EN, "None"));
            // No Options are set here, so this question is not marked mandatory the way duration
            // is.
            var activityLevel = new PelvomexQuestion("AFIBREPORTSYMPTOM1", activityLevelAnswers)
                .AddText(EN, "How long have you participated in strenuous activity today?");
            activityLevel.AddStrenuousActivityInfo();
            AddQuestion(activityLevel);

            // Notes are explicitly optional, in contrast to the mandatory duration slider.
            var notes = new PelvomexQuestion("EPISODENOTES", QuestionType.EXTENDEDTEXT){
                Options = new PelvomexQuestionOptions() {
                        Mandatory = false
                }
            };
            notes.AddText(EN, "Is there anything else you would like to note about this episode?");
            notes.AddTitle(EN, "Additional notes");
            AddQuestion(notes);
        }
    }
}
