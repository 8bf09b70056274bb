/*
 * Defines a three-question screener made of two yes/no items and an insurance-type list with
 * values 0 (Medicaid) and 1 (Non-Medicaid). GetSubs extends the base substitutions with one
 * selection marker per question, keyed by question id and numeric answer.
 */
using ZalriNor.Constants;
using ZalriNor.Extensions;
using ZalriNor.Models.Question;
using ZalriNor.Models.Realm;
using Newtonsoft.Json.Linq;

namespace ZalriNor.QuestionHandlers.Garvivex
{
    public class GarvivexScreenerQuestionHandler : AbstractPelvomexQuestionHandler
    {
        public GarvivexScreenerQuestionHandler()
        {
            // Values 0 and 1 of this horizontal list become the answer numbers embedded in the
            // CHCSCREENER03 substitution key.
            AnswerValueList phonePreferenceVL = new AnswerValueList(QuestionType.LIST_HORIZONTAL)
                .Add(new ValuePair(0.0).AddText(LANG.EN, "Medicaid"))
                .Add(new ValuePair(1.0).AddText(LANG.EN, "Non-Medicaid"));

            AddQuestion(new PelvomexQuestion("CHCSCREENER01", YesNo).AddTitle(LANG.EN, "Demographic info").AddText(LANG.EN, "Has demographic info been collected?"));
            AddQuestion(new PelvomexQuestion("CHCSCREENER02", YesNo).AddTitle(LANG.EN, "Referring physician").AddText(LANG.EN, "Has this patient’s referring physician been identified?"));
            AddQuestion(new PelvomexQuestion("CHCSCREENER03", phonePreferenceVL).AddTitle(LANG.EN, "Insurance type").AddText(LANG.EN, "Insurance type"));
        }
        public override JObject GetSubs(Assessment assessment)
        {
            JObject subs = base.GetSubs(assessment);
            // Keys take the form _ID_value_. For example, _CHCSCREENER03_1_ marks Non-Medicaid,
            // and _CHCSCREENER03_-1_ appears when the -1 fallback is returned.
            subs.Upsert($"_CHCSCREENER01_{assessment.MeVaDo("CHCSCREENER01", -1d)}_", SELECTED_ITEM);
            subs.Upsert($"_CHCSCREENER02_{assessment.MeVaDo("CHCSCREENER02", -1d)}_", SELECTED_ITEM);
            subs.Upsert($"_CHCSCREENER03_{assessment.MeVaDo("CHCSCREENER03", -1d)}_", SELECTED_ITEM);
            return subs;
        }
    }
}
