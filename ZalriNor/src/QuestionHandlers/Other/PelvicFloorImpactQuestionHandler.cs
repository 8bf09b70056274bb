/*
 * Builds a 21-question pelvic floor impact form and turns its answers into template fields. The
 * constructor registers seven activities, each asked three times under the bladder, bowel and
 * vagina/pelvis headers, and all of them share one four-option answer list valued 0 to 3. GetSubs
 * starts from the base template fields and adds a marker for each chosen option. It then picks
 * each subscale's seven questions by id, averages their numeric values, scales each average by
 * 33.3 and writes the three results and their total as rounded strings. The scores are built only
 * in GetSubs; this class does not save them on the assessment.
 */
using System.Collections.Generic;
using System.Linq;
using ZalriNor.Constants;
using ZalriNor.Extensions;
using ZalriNor.Models.Question;
using ZalriNor.Models.Realm;
using Newtonsoft.Json.Linq;

namespace ZalriNor.QuestionHandlers.Other
{
    /// <summary>
    /// Pelvic floor impact questionnaire: seven activities, each asked for three body areas, giving
    /// 21 questions scored 0 to 3 and grouped into three subscales.
    /// </summary>
    public class PelvicFloorImpactQuestionHandler : AbstractPelvomexQuestionHandler
    {

        /// <summary>
        /// The single avl instance is passed to all 21 questions, so any change to its values or
        /// labels changes every question at once. The order of the AddQuestion calls sets the order
        /// of Questions, which both the base template fields and the marker loop in GetSubs follow.
        /// </summary>
        public PelvicFloorImpactQuestionHandler()
        {
            // Only English text is supplied for the answers and questions, unlike the other two
            // handlers.
            var avl = new AnswerValueList(QuestionType.LIST_VERTICAL).Add(new ValuePair(0).AddText(LANG.EN, "Not at all"))
                                                                     .Add(new ValuePair(1).AddText(LANG.EN, "Somewhat"))
                                                                     .Add(new ValuePair(2).AddText(LANG.EN, "Moderately"))
                                                                     .Add(new ValuePair(3).AddText(LANG.EN, "Quite a bit"));

            // Questions run in groups of three by header: bladder, then bowel, then vagina/pelvis.
            // GetSubs picks subscales by id, so the id-to-header pairing must stay in this order.
            AddQuestion(new PelvomexQuestion("CHCPELV01", avl).AddTitle(LANG.EN, "Household Chores")
                                                            .AddHeader(LANG.EN, "BLADDER OR URINE")
                                                            .AddText(LANG.EN, "Ability to do household chores (cooking, laundry, housecleaning)?")
                                                            .AddHint(LANG.EN, "Over the last 3 months"));
            
            // CHCPELV02 carries the bowel header and sits in the second id list in GetSubs. Giving
            // it a different header without moving its id to another list would score the answer
            // under the wrong subscale.
            AddQuestion(new PelvomexQuestion("CHCPELV02", avl).AddTitle(LANG.EN, "Household Chores")
                                                            .AddHeader(LANG.EN, "BOWEL OR RECTUM")
                                                            .AddText(LANG.EN, "Ability to do household chores (cooking, laundry, housecleaning)?")
                                                            .AddHint(LANG.EN, "Over the last 3 months"));
            
            // CHCPELV03 closes the first group of three and feeds the third subscale list, along
            // with every later id that has the vagina/pelvis header.
            AddQuestion(new PelvomexQuestion("CHCPELV03", avl).AddTitle(LANG.EN, "Household Chores")
                                                            .AddHeader(LANG.EN, "VAGINA OR PELVIS")
                                                            .AddText(LANG.EN, "Ability to do household chores (cooking, laundry, housecleaning)?")
                                                            .AddHint(LANG.EN, "Over the last 3 months"));



            // Each new activity moves the ids up by three. The bladder question of a group always
            // has an id that leaves remainder 1 when divided by 3 (04, 07, and so on), which is
            // what the hard-coded lists in GetSubs rely on.
            AddQuestion(new PelvomexQuestion("CHCPELV04", avl).AddTitle(LANG.EN, "Physical Activities")
                                                            .AddHeader(LANG.EN, "BLADDER OR URINE")
                                                            .AddText(LANG.EN, "Ability to do physical activities such as walking, swimming, or other exercise?")
                                                            .AddHint(LANG.EN, "Over the last 3 months"));
            
            AddQuestion(new PelvomexQuestion("CHCPELV05", avl).AddTitle(LANG.EN, "Physical Activities")
                                                            .AddHeader(LANG.EN, "BOWEL OR RECTUM")
                                                            .AddText(LANG.EN, "Ability to do physical activities such as walking, swimming, or other exercise?")
                                                            .AddHint(LANG.EN, "Over the last 3 months"));
            
            AddQuestion(new PelvomexQuestion("CHCPELV06", avl).AddTitle(LANG.EN, "Physical Activities")
                                                            .AddHeader(LANG.EN, "VAGINA OR PELVIS")
                                                            .AddText(LANG.EN, "Ability to do physical activities such as walking, swimming, or other exercise?")
                                                            .AddHint(LANG.EN, "Over the last 3 months"));



            // The third activity group has the same three headers in the same order, so CHCPELV07
            // counts toward the first subscale.
            AddQuestion(new PelvomexQuestion("CHCPELV07", avl).AddTitle(LANG.EN, "Entertainment Activities")
                                                            .AddHeader(LANG.EN, "BLADDER OR URINE")
                                                            .AddText(LANG.EN, "Entertainment activities such as going to a movie or concert?")
                                                            .AddHint(LANG.EN, "Over the last 3 months"));
            
            AddQuestion(new PelvomexQuestion("CHCPELV08", avl).AddTitle(LANG.EN, "Entertainment Activities")
                                                            .AddHeader(LANG.EN, "BOWEL OR RECTUM")
                                                            .AddText(LANG.EN, "Entertainment activities such as going to a movie or concert?")
                                                            .AddHint(LANG.EN, "Over the last 3 months"));
            
            AddQuestion(new PelvomexQuestion("CHCPELV09", avl).AddTitle(LANG.EN, "Entertainment Activities")
                                                            .AddHeader(LANG.EN, "VAGINA OR PELVIS")
                                                            .AddText(LANG.EN, "Entertainment activities such as going to a movie or concert?")
                                                            .AddHint(LANG.EN, "Over the last 3 months"));



            // The travel questions use the 30-minute threshold in their text only; no code reads
            // it.
            AddQuestion(new PelvomexQuestion("CHCPELV10", avl).AddTitle(LANG.EN, "Travel by Car or Bus")
                                                            .AddHeader(LANG.EN, "BLADDER OR URINE")
                                                            .AddText(LANG.EN, "Ability to travel by car or bus for a distance greater than 30 minutes away from home?")
                                                            .AddHint(LANG.EN, "Over the last 3 months"));
            
            AddQuestion(new PelvomexQuestion("CHCPELV11", avl).AddTitle(LANG.EN, "Travel by Car or Bus")
                                                            .AddHeader(LANG.EN, "BOWEL OR RECTUM")
                                                            .AddText(LANG.EN, "Ability to travel by car or bus for a distance greater than 30 minutes away from home?")
                                                            .AddHint(LANG.EN, "Over the last 3 months"));
            
            AddQuestion(new PelvomexQuestion("CHCPELV12", avl).AddTitle(LANG.EN, "Travel by Car or Bus")
                                                            .AddHeader(LANG.EN, "VAGINA OR PELVIS")
                                                            .AddText(LANG.EN, "Ability to travel by car or bus for a distance greater than 30 minutes away from home?")
                                                            .AddHint(LANG.EN, "Over the last 3 months"));



            // CHCPELV13 to 15 follow the same bladder, bowel, vagina/pelvis order. If a group were
            // reordered here, the id lists in GetSubs would have to be reordered too.
            AddQuestion(new PelvomexQuestion("CHCPELV13", avl).AddTitle(LANG.EN, "Social Activities")
                                                            .AddHeader(LANG.EN, "BLADDER OR URINE")
                                                            .AddText(LANG.EN, "Participating in social activities outside your home?")
                                                            .AddHint(LANG.EN, "Over the last 3 months"));
            
            AddQuestion(new PelvomexQuestion("CHCPELV14", avl).AddTitle(LANG.EN, "Social Activities")
                                                            .AddHeader(LANG.EN, "BOWEL OR RECTUM")
                                                            .AddText(LANG.EN, "Participating in social activities outside your home?")
                                                            .AddHint(LANG.EN, "Over the last 3 months"));
            
            AddQuestion(new PelvomexQuestion("CHCPELV15", avl).AddTitle(LANG.EN, "Social Activities")
                                                            .AddHeader(LANG.EN, "VAGINA OR PELVIS")
                                                            .AddText(LANG.EN, "Participating in social activities outside your home?")
                                                            .AddHint(LANG.EN, "Over the last 3 months"));



            // The two feeling-based activities (emotional health and frustration) are scored
            // exactly like the practical ones; no weighting separates them.
            AddQuestion(new PelvomexQuestion("CHCPELV16", avl).AddTitle(LANG.EN, "Emotional Health")
                                                            .AddHeader(LANG.EN, "BLADDER OR URINE")
                                                            .AddText(LANG.EN, "Emotional health (nervousness, depression, etc.)?")
                                                            .AddHint(LANG.EN, "Over the last 3 months"));
            
            AddQuestion(new PelvomexQuestion("CHCPELV17", avl).AddTitle(LANG.EN, "Emotional Health")
                                                            .AddHeader(LANG.EN, "BOWEL OR RECTUM")
                                                            .AddText(LANG.EN, "Emotional health (nervousness, depression, etc.)?")
                                                            .AddHint(LANG.EN, "Over the last 3 months"));
            
            AddQuestion(new PelvomexQuestion("CHCPELV18", avl).AddTitle(LANG.EN, "Emotional Health")
                                                            .AddHeader(LANG.EN, "VAGINA OR PELVIS")
                                                            .AddText(LANG.EN, "Emotional health (nervousness, depression, etc.)?")
                                                            .AddHint(LANG.EN, "Over the last 3 months"));



            AddQuestion(new PelvomexQuestion("CHCPELV19", avl).AddTitle(LANG.EN, "Feeling Frustrated")
                                                            .AddHeader(LANG.EN, "BLADDER OR URINE")
                                                            .AddText(LANG.EN, "Feeling frustrated?")
                                                            .AddHint(LANG.EN, "Over the last 3 months"));
            
            AddQuestion(new PelvomexQuestion("CHCPELV20", avl).AddTitle(LANG.EN, "Feeling Frustrated")
                                                            .AddHeader(LANG.EN, "BOWEL OR RECTUM")
                                                            .AddText(LANG.EN, "Feeling frustrated?")
                                                            .AddHint(LANG.EN, "Over the last 3 months"));
            
            // CHCPELV21 is the last id in the third subscale list. Adding a question after it
            // changes no score unless its id is also put in one of the lists.
            AddQuestion(new PelvomexQuestion("CHCPELV21", avl).AddTitle(LANG.EN, "Feeling Frustrated")
                                                            .AddHeader(LANG.EN, "VAGINA OR PELVIS")
                                                            .AddText(LANG.EN, "Feeling frustrated?")
                                                            .AddHint(LANG.EN, "Over the last 3 months"));
        }
        
        /// <summary>
        /// Builds on the base template fields, then adds per-answer markers and the three subscale
        /// scores.
        /// </summary>
        public override JObject GetSubs(Assessment assessment)
        {
            // The base result is extended in place rather than copied, so every key the base
            // produced is kept unless a later Upsert writes the same key.
            var subs = base.GetSubs(assessment);

            // Marks the chosen option, e.g. "_CHCPELV05_2_"; an unanswered question yields a
            // "_..._-1_" key that matches no option. Upsert avoids the duplicate-key throw that
            // Add would cause if the base already set a key.
            Questions.ForEach(q => subs.Upsert($"_{q.Id}_{assessment.MeVaDo(q.Id, -1)}_", SELECTED_ITEM));

            // Every third id starting at 01 is the bladder question set; 02 and 03 start the bowel
            // and vagina/pelvis sets. An id missing from these lists is left out of every score.
            var uiqCols = new List<string>{"CHCPELV01","CHCPELV04","CHCPELV07","CHCPELV10","CHCPELV13","CHCPELV16","CHCPELV19"};
            // Bowel-header ids. Each list names seven ids, and each subscale is an average, so a
            // list with fewer matching ids still gives a 0 to 3 mean.
            var craigCols = new List<string>{"CHCPELV02","CHCPELV05","CHCPELV08","CHCPELV11","CHCPELV14","CHCPELV17","CHCPELV20"};
            // Vagina/pelvis-header ids, the third id of each group of three.
            var popiqCols = new List<string>{"CHCPELV03","CHCPELV06","CHCPELV09","CHCPELV12","CHCPELV15","CHCPELV18","CHCPELV21"};

            // Average of seven 0 to 3 answers. Average throws on an empty sequence, so each list
            // must match at least one question id.
            var uiqScore = Questions.Where(q => uiqCols.Contains(q.Id)).Average(q => assessment.MeVaDo(q.Id));
            // MeVaDo is called here without the -1 default used for the markers, so an unanswered
            // question adds whatever MeVaDo returns with no default. The average is meaningful
            // only once all seven questions in the set are answered.
            var craigScore = Questions.Where(q => craigCols.Contains(q.Id)).Average(q => assessment.MeVaDo(q.Id));
            // Questions.Where keeps the order of Questions, but order does not matter for an
            // average.
            var popiqScore = Questions.Where(q => popiqCols.Contains(q.Id)).Average(q => assessment.MeVaDo(q.Id));

            // These zeros are overwritten below before they are read, so they never reach the
            // output.
            double uiqNum = 0;
            double craigNum = 0;
            double popiqNum = 0;

            // Scales a 0 to 3 mean to about 0 to 100: a mean of 3 gives 99.9, shown as "100" after
            // F0 rounding. Example: answers 1,2,0,3,1,2,1 give mean 10/7 = 1.43, times 33.3 =
            // 47.6, shown as "48".
            craigNum = craigScore * 33.3;
            // Each subscale is scaled on its own. For example, seven answers of 2 give a mean of
            // 2, which becomes 66.6 and is shown as "67".
            uiqNum = uiqScore * 33.3;
            // Because 33.3 is used instead of a third of 100, the top of each scale is 99.9, not
            // 100.
            popiqNum = popiqScore * 33.3;

            // The total is the sum of the three scaled subscales, so it ranges from 0 to 299.7. It
            // is taken from the unrounded values, so it can differ by one from the sum of the
            // shown subscale numbers.
            var total = craigNum + uiqNum + popiqNum;

            // Only the F0 strings leave this method; the unrounded doubles are discarded when it
            // returns. For example, 47.571 is written as "48".
            subs.Upsert("_UIQ_SCORE_", $"{uiqNum:F0}");
            // Upsert lets these score keys replace any value the base fields may already hold
            // under the same name.
            subs.Upsert("_CRAIG_SCORE_", $"{craigNum:F0}");
            subs.Upsert("_POPIQ_SCORE_", $"{popiqNum:F0}");

            // Example: scaled subscales of 47.571, 66.6 and 0 sum to 114.171, shown as "114",
            // while the shown parts "48" + "67" + "0" add up to 115.
            subs.Upsert("_SCORE_TOTAL_", $"{total:F0}");

            // The returned object holds the base fields, one selected-item marker per question and
            // the four score keys.
            return subs;
        }
    }
}
