/*
 * Defines a ten-question social needs screen where every question uses the base handler's YesNo
 * answers and only English titles, text and hints are set. It computes no score. GetSubs instead
 * turns each stored answer into one key that combines the question id and the answer value, and
 * marks each key with SELECTED_COLUMN.
 */
using ZalriNor.Constants;
using ZalriNor.Models.Realm;
using ZalriNor.Models.Question;
using Newtonsoft.Json.Linq;

namespace ZalriNor.QuestionHandlers.Other
{
    public class SocialNeedsQuestionHandler : AbstractPelvomexQuestionHandler
    {
        public SocialNeedsQuestionHandler() : base()
        {
            // Ids HLSNA1 to HLSNA10 must stay unique, because GetSubs builds keys from them and
            // JObject.Add throws on a repeated property name.
            this.AddQuestion(new PelvomexQuestion("HLSNA1", this.YesNo)
                .AddTitle(LANG.EN, "Shortage of Food").AddText(LANG.EN, "In the last 12 months, did you ever eat less than you felt you should because there wasn't enough money for food?")
            );
            this.AddQuestion(new PelvomexQuestion("HLSNA2", this.YesNo)
                .AddTitle(LANG.EN, "Utilities").AddText(LANG.EN, "In the last 12 months, has your utility company shut off your service for not paying your bills?")
            );
            this.AddQuestion(new PelvomexQuestion("HLSNA3", this.YesNo)
                .AddTitle(LANG.EN, "Stable Housing").AddText(LANG.EN, "Are you worried that in the next 2 months, you may not have stable housing?")
            );
            this.AddQuestion(new PelvomexQuestion("HLSNA4", this.YesNo)
                .AddTitle(LANG.EN, "Child Care").AddText(LANG.EN, "Do problems getting child care make it difficult for you to work or study?").AddHint(LANG.EN, "Hit 'No' if you do not have children")
            );
            this.AddQuestion(new PelvomexQuestion("HLSNA5", this.YesNo)
                .AddTitle(LANG.EN, "Doctor Visits").AddText(LANG.EN, "In the last 12 months, have you needed to see a doctor, but could not because of cost?")
            );
            this.AddQuestion(new PelvomexQuestion("HLSNA6", this.YesNo)
                .AddTitle(LANG.EN, "Health Care").AddText(LANG.EN, "In the last 12 months, have you ever had to go without health care because you didn't have a way to get there?")
            );
            this.AddQuestion(new PelvomexQuestion("HLSNA7", this.YesNo)
                .AddTitle(LANG.EN, "Hospital Materials").AddText(LANG.EN, "Do you ever need help reading hospital materials?")
            );
            this.AddQuestion(new PelvomexQuestion("HLSNA8", this.YesNo)
                .AddTitle(LANG.EN, "Security at Home").AddText(LANG.EN, "Are you afraid you might be hurt in your apartment building or house?")
            );
            // HLSNA9 and HLSNA10 refer to the earlier questions only through their wording;
            // nothing in this handler links their answers to the first eight.
            this.AddQuestion(new PelvomexQuestion("HLSNA9", this.YesNo)
                .AddTitle(LANG.EN, "Assistance").AddText(LANG.EN, "If you checked YES to any boxes above, would you like to receive assistance with any of these needs?")
            );
            this.AddQuestion(new PelvomexQuestion("HLSNA10", this.YesNo)
                .AddTitle(LANG.EN, "Urgency").AddText(LANG.EN, "Are any of your needs urgent?").AddHint(LANG.EN, "For example: I don't have food tonight, I don't have a place to sleep tonight")
            );
        }

        public override JObject GetSubs(Assessment assessment)
        {
            // Builds a fresh JObject rather than calling base.GetSubs, so the result holds only
            // the per-question keys produced here.
            JObject subs = new JObject();
            // Each key has the form _id_value_. If MeVaDo returns 1 for HLSNA3, the key is
            // _HLSNA3_1_. With -1 passed as the second argument, a result of -1 gives _HLSNA3_-1_.
            this.Questions.ForEach(q =>
                subs.Add($"_{q.Id}_{assessment.MeVaDo(q.Id, -1)}_", SELECTED_COLUMN)
            );
            return subs;
        }
    }
}
