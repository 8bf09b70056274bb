/*
 * Defines a fifteen-question function, pain and overall-status form and computes its score.
 * Thirteen RAPID1 items share a 0–3 difficulty list, while RAPID2 and RAPID3 use the base
 * ZeroTenDetailed slider. GetScore walks the stored measurements rather than the question list,
 * compresses the counted RAPID1 answers with a divide-by-three rounding, and adds the two slider
 * values; GetSubs writes that score alongside per-answer report keys.
 */
using ZalriNor.Constants;
using ZalriNor.Extensions;
using ZalriNor.Models.Question;
using ZalriNor.Models.Realm;
using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using Xamarin.Forms.Internals;

namespace ZalriNor.QuestionHandlers.Other
{
    public class Rapid3QuestionHandler : AbstractPelvomexQuestionHandler
    {
        public Rapid3QuestionHandler() : base()
        {
            // Horizontal 0–3 list whose labels contain a line break so each option's text spans
            // two lines.
            var avl = new AnswerValueList(QuestionType.LIST_HORIZONTAL)
               .Add(new ValuePair(0).AddText(LANG.EN, $"NOT\nDifficult"))
               .Add(new ValuePair(1).AddText(LANG.EN, $"A LITTLE\nDifficult"))
               .Add(new ValuePair(2).AddText(LANG.EN, $"VERY\nDifficult"))
               .Add(new ValuePair(3).AddText(LANG.EN, $"UNABLE\nTo Do"));
            AddQuestion(new PelvomexQuestion("RAPID1A", "Getting Ready", "How difficult is it to dress yourself? i.e. tying shoes, and fastening buttons?", avl));
            AddQuestion(new PelvomexQuestion("RAPID1B", "Bedtime", "How difficult is it to get in and out of bed?", avl));
            AddQuestion(new PelvomexQuestion("RAPID1C", "Drinking", "How difficult is it to lift a glass to your mouth?", avl));
            AddQuestion(new PelvomexQuestion("RAPID1D", "Walking Outside", "How difficult is it to walk outdoors on flat ground?", avl));
            AddQuestion(new PelvomexQuestion("RAPID1E", "Bathing", "How difficult is it to wash and dry your entire body?", avl));
            AddQuestion(new PelvomexQuestion("RAPID1F", "Picking up Something", "How difficult is it to bend down to pick up clothing from the floor", avl));
            AddQuestion(new PelvomexQuestion("RAPID1G", "Faucets", "How difficult is it to turn faucets on and off?", avl));
            AddQuestion(new PelvomexQuestion("RAPID1H", "Travel", "How difficult is it to get in and out of a car, bus, train or plane?", avl));
            AddQuestion(new PelvomexQuestion("RAPID1I", "Walking Distances", "How difficult is it to walk two miles?", avl));
            AddQuestion(new PelvomexQuestion("RAPID1J", "Sports", "How difficult is it to participate in sports?", avl));
            AddQuestion(new PelvomexQuestion("RAPID1K", "Sleeping", "How difficult is it to get a good night's rest?", avl));
            AddQuestion(new PelvomexQuestion("RAPID1L", "Anxiety", "How difficult is it to deal with anxiety or stress in your life?", avl));
            AddQuestion(new PelvomexQuestion("RAPID1M", "Depression", "How difficult is it to deal with feelings of sadness or depression?", avl));
            // The slider hint sets only the two end labels, with null for the middle, and this
            // question alone gets an image name.
            AddQuestion(new PelvomexQuestion("RAPID2", "Pain", "How much pain have you had because of your condition over the past week?", ZeroTenDetailed)
                                .AddSliderHint(LANG.EN, "No pain", null, "Pain as bad\nas it could be").SetImageName("wong_baker"));
            AddQuestion(new PelvomexQuestion("RAPID3", "Overall", "How are you doing considering all ways your condition affects you at this time?", ZeroTenDetailed)
                                .AddSliderHint(LANG.EN, "Very well", null, "Very poorly"));
        }

        public override JObject GetSubs(Assessment assessment)
        {
            var subs = new JObject();
            // Only RAPID1 items get column keys such as "_RAPID1C_2_"; the two slider answers are
            // written as text below instead.
            Questions.Where(q => q.Id.StartsWith("RAPID1", StringComparison.Ordinal)).ForEach(q => subs.Add($"_{q.Id}_{assessment.MeVaDo(q.Id, -1)}_", SELECTED_COLUMN));
            // Value and maximum both use one decimal, e.g. a value of 4.5 and maximum of 10 give
            // "4.5 / 10.0".
            subs.Add("_RAPID2_", $"{assessment.MeVaDo("RAPID2"):F1} / {GetMaxPossibleAnswer("RAPID2"):F1}");
            subs.Add("_RAPID3_", $"{assessment.MeVaDo("RAPID3"):F1} / {GetMaxPossibleAnswer("RAPID3"):F1}");
            // The score is stored as a raw double with no formatting.
            subs.Add("_SCORERAPID3_", GetScore(assessment));
            return subs;
        }

        public override double GetScore(Assessment assessment)
        {
            double score = 0;
            double rapid23 = 0;
            // Cases match on measurement name, so any stored measurement not named below falls to
            // default and is added to the RAPID1 total.
            foreach (var answer in assessment.Measurements)
            {
                switch (answer.Name)
                {
                    case "RAPID2":
                    case "RAPID3":
                        rapid23 += answer.VaDo();
                        break;

                    // These questions are left out of the score.
                    case "RAPID1K":
                    case "RAPID1L":
                    case "RAPID1M":

                        // This question doesn't actually affect your score, so we are throwing it out.
                    case "pin":
                        // The empty cases above fall through to this break, so RAPID1K, RAPID1L,
                        // RAPID1M and pin all add nothing.
                        break;
                    default:
                        score += answer.VaDo();
                        break;
                }
            }

            // We have to deal with weird rounding stuff because of the way the form calculates the final score
            // The form counts three 0's as 0, two 1's as 0.7, and one 2 as 0.3. That's not how scores should be, but we have
            // to match the form.
            double answer1 = Math.Floor(score / 3);
            // Whole thirds come from Floor(score / 3) and the remainder of the truncated sum adds
            // a fixed fraction: 10 gives 3 + 0.3 = 3.3, 11 gives 3.7, 12 gives 4.0; a fractional
            // total such as 10.5 still uses remainder 1.
            switch ((int)score % 3)
            {
                case 1:
                    answer1 += .3;
                    break;
                case 2:
                    answer1 += .7;
                    break;
            }
            // Slider values are added unscaled, e.g. 3.3 plus pain 5 and overall 4 gives 12.3.
            return answer1 + rapid23;
        }
    }
}
