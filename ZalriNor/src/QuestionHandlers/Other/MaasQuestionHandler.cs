/*
 * Defines a fifteen-item questionnaire whose items all share one six-step frequency scale, from
 * "Almost Always" at 1 to "Almost Never" at 6, and scores it as a plain average. The constructor
 * builds the shared scale first and then adds each question with it. GetScore later reads one
 * value per question through MeVaDo and averages them.
 */
using System.Linq;
using ZalriNor.Constants;
using ZalriNor.Models.Question;
using ZalriNor.Models.Realm;
using Newtonsoft.Json.Linq;

namespace ZalriNor.QuestionHandlers.Other
{
    public class MaasQuestionHandler : AbstractPelvomexQuestionHandler
    {
        /// <summary>
        /// A single scale instance is handed to all fifteen questions, so changing a label or value
        /// here changes every item at once. It is assigned once in the constructor and never
        /// replaced.
        /// </summary>
        readonly AnswerValueList MaasList;

        public MaasQuestionHandler()
        {

            // The scale must be built before the AddQuestion calls below, because each question
            // receives this field and would otherwise be given null.
            MaasList = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add("Almost Always", 1)
                .Add("Very Frequently", 2)
                .Add("Somewhat Frequently", 3)
                .Add("Somewhat Infrequently", 4)
                .Add("Very Infrequently", 5)
                .Add("Almost Never", 6);


            // The items differ only in their strings. Since every item uses MaasList, each answer
            // carries one of the values 1 to 6.
            AddQuestion(new PelvomexQuestion("MAAS1", "Emotion", "I could be experiencing some emotion and not be conscious of it until some time later", MaasList));
            AddQuestion(new PelvomexQuestion("MAAS2", "Something Else", "I break or spill things because of carelessness, not paying attention, or thinking of something else", MaasList));
            AddQuestion(new PelvomexQuestion("MAAS3", "Focus", "I find it difficult to stay focused on what's happening in the present", MaasList));
            AddQuestion(new PelvomexQuestion("MAAS4", "Walk", "I tend to walk quickly to get where I'm going without paying attention to what I experience along the way", MaasList));
            AddQuestion(new PelvomexQuestion("MAAS5", "Tension", "I tend not to notice feelings of physical tension or discomfort until they really grab my attention", MaasList));
            AddQuestion(new PelvomexQuestion("MAAS6", "Forget", "I forget a person's name almost as soon as I've been told it for the first time", MaasList));
            AddQuestion(new PelvomexQuestion("MAAS7", "Awareness", "It seems I am \"running on automatic\" without much awareness of what I'm doing", MaasList));
            AddQuestion(new PelvomexQuestion("MAAS8", "Rush", "I rush through activities without being really attentive to them", MaasList));
            AddQuestion(new PelvomexQuestion("MAAS9", "Goal", "I get so focused on the goal I want to achieve that I lose touch with what I'm doing right now to get there", MaasList));
            AddQuestion(new PelvomexQuestion("MAAS10", "Tasks", "I do jobs or tasks automatically, without being aware of what I'm doing", MaasList));
            AddQuestion(new PelvomexQuestion("MAAS11", "Doing Sth Else", "I find myself listening to someone with one ear, doing something else at the same time", MaasList));
            AddQuestion(new PelvomexQuestion("MAAS12", "Auto Pilot", "I drive places on \"automatic pilot\" and then wonder why I went there", MaasList));
            AddQuestion(new PelvomexQuestion("MAAS13", "Preoccupation", "I find myself preoccupied with the future or the past", MaasList));
            AddQuestion(new PelvomexQuestion("MAAS14", "Attention", "I find myself doing things without paying attention", MaasList));
            AddQuestion(new PelvomexQuestion("MAAS15", "Snack", "I snack without being aware that I'm eating", MaasList));
        }

        /// <summary>
        /// Takes the unweighted mean of MeVaDo over every entry in Questions, with no
        /// reverse-scored items. If MeVaDo yields the MaasList values, eight answers of 2 and seven
        /// of 5 give (16 + 35) / 15 = 3.4. The result then lies between 1 and 6, and higher means
        /// answers nearer "Almost Never". Enumerable.Average throws InvalidOperationException if
        /// Questions is empty.
        /// </summary>
        public override double GetScore(Assessment assessment)
        {
            return Questions.Average(q => assessment.MeVaDo(q.Id));
        }
    }
}
