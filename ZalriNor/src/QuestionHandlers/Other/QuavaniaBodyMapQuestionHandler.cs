/*
 * Extends the inherited substitutions with four body-drawing views (front, back, left and right).
 * Each view is read with MeVa, passed through Utils.GetPathsHtmlAsString with 300, and keyed by
 * its name wrapped in underscores. FinalizeAssessment is not overridden, so the base version runs
 * and this class adds no write of these views.
 */
using ZalriNor.Data;
using ZalriNor.Models.Realm;
using Newtonsoft.Json.Linq;

namespace ZalriNor.QuestionHandlers.Other
{
    public class QuavaniaBodyMapQuestionHandler : AbstractPelvomexQuestionHandler
    {
        public override JObject GetSubs(Assessment assessment)
        {
            JObject subs = base.GetSubs(assessment);
            subs.Add("_QUAVANIA_BODY_DRAW_FRONT_", Utils.GetPathsHtmlAsString(assessment.MeVa("QUAVANIA_BODY_DRAW_FRONT", ""), 300));
            subs.Add("_QUAVANIA_BODY_DRAW_BACK_", Utils.GetPathsHtmlAsString(assessment.MeVa("QUAVANIA_BODY_DRAW_BACK", ""), 300));
            subs.Add("_QUAVANIA_BODY_DRAW_LEFT_", Utils.GetPathsHtmlAsString(assessment.MeVa("QUAVANIA_BODY_DRAW_LEFT", ""), 300));
            subs.Add("_QUAVANIA_BODY_DRAW_RIGHT_", Utils.GetPathsHtmlAsString(assessment.MeVa("QUAVANIA_BODY_DRAW_RIGHT", ""), 300));
            return subs;
        }
    }
}
