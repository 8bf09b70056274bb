/*
 * Registers a single yes/no screener question asking whether the patient brought their
 * demographics form, with no substitution logic of its own.
 */
using ZalriNor.Constants;
using ZalriNor.Extensions;
using ZalriNor.Models.Question;
using ZalriNor.Models.Realm;
using Newtonsoft.Json.Linq;

namespace ZalriNor.QuestionHandlers.Quavania
{
    class QuavaniaNewPatientScreenerQuestionHandler : AbstractPelvomexQuestionHandler
    {
        public QuavaniaNewPatientScreenerQuestionHandler()
        {
            AddQuestion(new PelvomexQuestion("ANDNEWSECREENER01", YesNo)
                .AddTitle(LANG.EN, "Demographic Form")
                .AddText(LANG.EN, "Did the patient bring in their demographics form?"));
        }
    }
}
