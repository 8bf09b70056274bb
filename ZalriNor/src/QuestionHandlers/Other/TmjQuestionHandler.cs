/*
 * Builds a twenty-item jaw-function questionnaire in which every item uses the same 0–6 horizontal
 * answer list. It then attaches end-point slider labels group by group. The constructor's order
 * matters: after each group is added, only questions that still lack an English slider hint are
 * labelled, so each group gets its own labels. GetScore adds up the stored answer values. GetSubs
 * extends the base substitution object with one key per stored answer and the rounded total.
 */
using ZalriNor.Extensions;
using ZalriNor.Models.Question;
using Newtonsoft.Json.Linq;
using System.Linq;
using Xamarin.Forms.Internals;
using static ZalriNor.Constants.LANG;

namespace ZalriNor.QuestionHandlers.Other
{
    public class TmjQuestionHandler : AbstractPelvomexQuestionHandler
    {
        public TmjQuestionHandler()
        {
            // The same answers object is passed to every question below, so a change to this list
            // affects all twenty items. Each value's English text is just its digit.
            var answers = new AnswerValueList(QuestionType.LIST_HORIZONTAL)
                .Add(new ValuePair(0).AddText(EN, "0"))
                .Add(new ValuePair(1).AddText(EN, "1"))
                .Add(new ValuePair(2).AddText(EN, "2"))
                .Add(new ValuePair(3).AddText(EN, "3"))
                .Add(new ValuePair(4).AddText(EN, "4"))
                .Add(new ValuePair(5).AddText(EN, "5"))
                .Add(new ValuePair(6).AddText(EN, "6"));

            // First group, TMJ1–TMJ7, asks about difficulty. These items are labelled from "No
            // Difficulty" to "Complete Inability" at the first labelling step.
            AddQuestion(new PelvomexQuestion("TMJ1", answers)
                .AddTitle(EN, "Difficulty Eating")
                .AddText(EN, "Eating?")
                .AddSecondaryText(EN, "Do you or would you have difficulty with..."));
            AddQuestion(new PelvomexQuestion("TMJ2", answers)
                .AddTitle(EN, "Difficulty Eating Chewy Food")
                .AddText(EN, "Eating chewy foods (steak, bagels, gum)?")
                .AddSecondaryText(EN, "Do you or would you have difficulty with..."));
            AddQuestion(new PelvomexQuestion("TMJ3", answers)
                .AddTitle(EN, "Difficulty Eating Hard")
                .AddText(EN, "Eating hard foods (nuts, carrots, apple, corn-on-the-cob)?")
                .AddSecondaryText(EN, "Do you or would you have difficulty with..."));
            AddQuestion(new PelvomexQuestion("TMJ4", answers)
                .AddTitle(EN, "Difficulty Eating Moderately Soft")
                .AddText(EN, "Eating moderately soft foods (fish, noodles, peas)?")
                .AddSecondaryText(EN, "Do you or would you have difficulty with..."));
            AddQuestion(new PelvomexQuestion("TMJ5", answers)
                .AddTitle(EN, "Difficulty Eating Soft")
                .AddText(EN, "Eating soft foods (mashed potatoes, pudding, creamed corn, porridge)?")
                .AddSecondaryText(EN, "Do you or would you have difficulty with..."));
            AddQuestion(new PelvomexQuestion("TMJ6", answers)
                .AddTitle(EN, "Difficulty Drinking")
                .AddText(EN, "Eating/drinking liquids (soups, tea, milk)?")
                .AddSecondaryText(EN, "Do you or would you have difficulty with..."));
            AddQuestion(new PelvomexQuestion("TMJ7", answers)
                .AddTitle(EN, "Talking")
                .AddText(EN, "Talking or carry on a conversation?")
                .AddSecondaryText(EN, "Do you or would you have difficulty with..."));
            // The null-hint filter is what keeps each group's labels apart. Only questions with no
            // English hint yet are labelled, so moving this call or the AddQuestion calls around
            // would leave a group with another group's labels.
            Questions.Where(q => q.GetSliderHint(EN) == null)
                .ForEach(q => q.AddSliderHint(EN, "No Difficulty", "Some Difficulty", "Complete Inability"));

            // Second group, TMJ8–TMJ16, asks about avoidance and limiting, on a frequency scale.
            AddQuestion(new PelvomexQuestion("TMJ8", answers)
                .AddTitle(EN, "Limit Often Eating")
                .AddText(EN, "Limit how often you eat?")
                .AddSecondaryText(EN, "Do you or would you..."));
            AddQuestion(new PelvomexQuestion("TMJ9", answers)
                .AddTitle(EN, "Avoid Talking")
                .AddText(EN, "Avoid talking or carrying on a conversation?")
                .AddSecondaryText(EN, "Do you or would you..."));
            AddQuestion(new PelvomexQuestion("TMJ10", answers)
                .AddTitle(EN, "Limit Length Eating")
                .AddText(EN, "Limit how long you eat?")
                .AddSecondaryText(EN, "Do you or would you..."));
            AddQuestion(new PelvomexQuestion("TMJ11", answers)
                .AddTitle(EN, "Change Communication")
                .AddText(EN, "Change how you communicate (i.e. Gesture, write notes)?")
                .AddSecondaryText(EN, "Do you or would you..."));
            AddQuestion(new PelvomexQuestion("TMJ12", answers)
                .AddTitle(EN, "Change Jaw Movement")
                .AddText(EN, "Change the way in which your jaw moves during eating (i.e. Chewing mostly on one side, avoid biting large foods)?")
                .AddSecondaryText(EN, "Do you or would you..."));
            AddQuestion(new PelvomexQuestion("TMJ13", answers)
                .AddTitle(EN, "Limit Often Communication")
                .AddText(EN, "Limit how often you talk or carry on a conversation?")
                .AddSecondaryText(EN, "Do you or would you..."));
            AddQuestion(new PelvomexQuestion("TMJ14", answers)
                .AddTitle(EN, "Limit Long Communication")
                .AddText(EN, "Limit how long you talk or carry on a conversation?")
                .AddSecondaryText(EN, "Do you or would you..."));
            AddQuestion(new PelvomexQuestion("TMJ15", answers)
                .AddTitle(EN, "Avoid Certain Food")
                .AddText(EN, "Avoid eating certain food?")
                .AddSecondaryText(EN, "Do you or would you..."));
            AddQuestion(new PelvomexQuestion("TMJ16", answers)
                .AddTitle(EN, "Change While Talking")
                .AddText(EN, "Change the way in which your jaw moves while talking (i.e. Talk with little/no jaw movement or clenched teeth)")
                .AddSecondaryText(EN, "Do you or would you..."));
            // The first group already has hints from the earlier step, so only TMJ8–TMJ16 pick up
            // these frequency labels.
            Questions.Where(q => q.GetSliderHint(EN) == null)
                .ForEach(q => q.AddSliderHint(EN, "None of the time", "Some of the time", "All of the time"));

            // Satisfaction items TMJ17–TMJ18 get labels that run from "Yes Absolutely" to "Not At
            // All". On this scale a higher value means less satisfied.
            AddQuestion(new PelvomexQuestion("TMJ17", answers)
                .AddTitle(EN, "Satisfied During Conversation")
                .AddText(EN, "Talk or carry on a conversation even though you have a jaw problem?")
                .AddSecondaryText(EN, "Are you satisfied with your ability to..."));
            AddQuestion(new PelvomexQuestion("TMJ18", answers)
                .AddTitle(EN, "Satisfied While Eating")
                .AddText(EN, "Eat even though you have a jaw problem?")
                .AddSecondaryText(EN, "Are you satisfied with your ability to..."));
            Questions.Where(q => q.GetSliderHint(EN) == null)
                .ForEach(q => q.AddSliderHint(EN, "Yes Absolutely", "Somewhat", "Not At All"));

            // The last group, TMJ19–TMJ20, asks about muscle tightness. It reuses the frequency
            // labels through its own labelling step.
            AddQuestion(new PelvomexQuestion("TMJ19", answers)
                .AddTitle(EN, "Talking")
                .AddText(EN, "Talking?")
                .AddSecondaryText(EN, "Do you or would your jaw muscles get tight when..."));
            AddQuestion(new PelvomexQuestion("TMJ20", answers)
                .AddTitle(EN, "Eating")
                .AddText(EN, "Eating?")
                .AddSecondaryText(EN, "Do you or would your jaw muscles get tight when..."));
            Questions.Where(q => q.GetSliderHint(EN) == null)
                .ForEach(q => q.AddSliderHint(EN, "None of the time", "Some of the time", "All of the time"));
        }

        /// <summary>
        /// Sums MeVaDo over every question, passing 0d as the fallback argument. For example,
        /// values 3 for TMJ1 and 6 for TMJ17, with 0 everywhere else, give 9. If every value lies
        /// between 0 and 6, twenty questions keep the total between 0 and 120.
        /// </summary>
        public override double GetScore(Models.Realm.Assessment assessment)
        {
            return base.Questions.Sum(q => assessment.MeVaDo(q.Id, 0d));
        }

        public override JObject GetSubs(Models.Realm.Assessment assessment)
        {
            // Starts from the base class's substitutions, and this method adds to that object.
            var subs = base.GetSubs(assessment);
            // Builds a key from the question id and its value, with underscores around and between
            // them. For example, "_TMJ3_2_" is produced when TMJ3 holds 2, and "_TMJ3_-1_" when
            // MeVaDo returns the -1d fallback. Upsert then marks that key with SELECTED_ITEM.
            Questions.ForEach(q => subs.Upsert($"_{q.Id}_{assessment.MeVaDo(q.Id, -1d)}_", SELECTED_ITEM));
            // F0 formats the total with no decimal places, e.g. 37.0 becomes "37". Unlike Upsert,
            // JObject.Add throws if the base substitutions already contain this key.
            subs.Add("_TOTAL_SCORE_", $"{GetScore(assessment):F0}");
            return subs;
        }
    }
}
