/*
 * Adds four body-drawing views (front, back, left and right) to the handler output. Each view's
 * MeVa value, read with an empty-string second argument, goes through Utils.GetPathsHtmlAsString
 * with 300 and is stored under its name wrapped in underscores. FinalizeAssessment writes the four
 * onto the assessment inside RealmWrite without calling the base method. GetSubs appends them to
 * whatever base.GetSubs returns.
 */
using ZalriNor.Data;
using ZalriNor.Models.Realm;
using Newtonsoft.Json.Linq;

namespace ZalriNor.QuestionHandlers.Other
{
    public class GarradexBodyMapQuestionHandler : AbstractPelvomexQuestionHandler
    {
        public override void FinalizeAssessment(Assessment assessment)
        {
            Utils.App.RealmWrite(() =>
            {
                assessment.SA("_GARRADEX_BODY_DRAW_FRONT_", Utils.GetPathsHtmlAsString(assessment.MeVa("GARRADEX_BODY_DRAW_FRONT", ""), 300));
                assessment.SA("_GARRADEX_BODY_DRAW_BACK_", Utils.GetPathsHtmlAsString(assessment.MeVa("GARRADEX_BODY_DRAW_BACK", ""), 300));
                assessment.SA("_GARRADEX_BODY_DRAW_LEFT_", Utils.GetPathsHtmlAsString(assessment.MeVa("GARRADEX_BODY_DRAW_LEFT", ""), 300));
                assessment.SA("_GARRADEX_BODY_DRAW_RIGHT_", Utils.GetPathsHtmlAsString(assessment.MeVa("GARRADEX_BODY_DRAW_RIGHT", ""), 300));
            });
        }

        public override JObject GetSubs(Assessment assessment)
        {
            // JObject.Add throws on an existing key, so base.GetSubs must not already supply any
            // of these four keys.
            JObject subs = base.GetSubs(assessment);
            subs.Add("_GARRADEX_BODY_DRAW_FRONT_", Utils.GetPathsHtmlAsString(assessment.MeVa("GARRADEX_BODY_DRAW_FRONT", ""), 300));
            subs.Add("_GARRADEX_BODY_DRAW_BACK_", Utils.GetPathsHtmlAsString(assessment.MeVa("GARRADEX_BODY_DRAW_BACK", ""), 300));
            subs.Add("_GARRADEX_BODY_DRAW_LEFT_", Utils.GetPathsHtmlAsString(assessment.MeVa("GARRADEX_BODY_DRAW_LEFT", ""), 300));
            subs.Add("_GARRADEX_BODY_DRAW_RIGHT_", Utils.GetPathsHtmlAsString(assessment.MeVa("GARRADEX_BODY_DRAW_RIGHT", ""), 300));
            return subs;
        }
    }
}
