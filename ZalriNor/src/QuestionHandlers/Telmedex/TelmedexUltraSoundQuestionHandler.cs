/*
 * Defines the ultrasound screening question OBRIAULTRASOUND1, a multiple-choice checklist of nine
 * conditions plus a final None choice. It also turns the answers into checkbox-style HTML entities
 * for a template. The constructor builds one question per condition and registers them as items of
 * a MultipleChoiceList, each with value 1. GetSubs reads each item's id back from the registered
 * question and emits one placeholder per item. It also adds the HTML-encoded consent print name.
 */
using ZalriNor.Constants;
using ZalriNor.Extensions;
using ZalriNor.Models.Question;
using ZalriNor.Models.Realm;
using Newtonsoft.Json.Linq;
using System.Net;
namespace ZalriNor.QuestionHandlers.Telmedex
{
    public class TelmedexUltraSoundQuestionHandler : AbstractPelvomexQuestionHandler
    {

        public TelmedexUltraSoundQuestionHandler()
        {
            // Each item id is OBRIAULTRASOUND1 plus a suffix. GetSubs uses these ids directly as
            // placeholder names wrapped in underscores.
            var q1 = new PelvomexQuestion("OBRIAULTRASOUND1M1");
            var q2 = new PelvomexQuestion("OBRIAULTRASOUND1M2");
            var q3 = new PelvomexQuestion("OBRIAULTRASOUND1M3");
            var q4 = new PelvomexQuestion("OBRIAULTRASOUND1M4");
            var q5 = new PelvomexQuestion("OBRIAULTRASOUND1M5");
            var q6 = new PelvomexQuestion("OBRIAULTRASOUND1M6");
            var q7 = new PelvomexQuestion("OBRIAULTRASOUND1M7");
            var q8 = new PelvomexQuestion("OBRIAULTRASOUND1M8");
            var q9 = new PelvomexQuestion("OBRIAULTRASOUND1M9");
            var q10 = new PelvomexQuestion("OBRIAULTRASOUND1MNONE");

            q1.AddText(LANG.EN, "Latex allergy").AddText(LANG.ES, "Alergia al látex");
            q2.AddText(LANG.EN, "Vaginal bleeding").AddText(LANG.ES, "Hemorragia vaginal");
            q3.AddText(LANG.EN, "Abdominal/pelvic pain").AddText(LANG.ES, "Dolor Pelvico");
            q4.AddText(LANG.EN, "History of ectopic/tubal pregnancy").AddText(LANG.ES, "Historia de embarazo tubárico");
            q5.AddText(LANG.EN, "History of pelvic infections").AddText(LANG.ES, "Historia de infecciones pélvicas");
            q6.AddText(LANG.EN, "History of multiple miscarriages").AddText(LANG.ES, "Historia de múltiples abortos espontáneos");
            q7.AddText(LANG.EN, "Seen an OB/Gyn for this pregnancy").AddText(LANG.ES, "Ha sido atendida por un ginecoobstetra para este embarazo");
            q8.AddText(LANG.EN, "Have an IUD ").AddText(LANG.ES, "Tiene un IUD");
            q9.AddText(LANG.EN, "Have piercings at the belly button or below").AddText(LANG.ES, "Tiene aretes en el ombligo o debajo");

            // The None item is added last, which is the position the LastItemRemovesAll option of
            // the list refers to.
            q10.AddText(LANG.EN, "None").AddText(LANG.ES, "None");

            // Every item is registered with the same value 1, which is the value GetSubs compares
            // against.
            var yvalue = 1;
            var v = new MultipleChoiceList(new MultipleChoiceListOptions { LastItemRemovesAll = true })
                .Add(q1, yvalue).Add(q2, yvalue).Add(q3, yvalue).Add(q4, yvalue).Add(q5, yvalue).Add(q6, yvalue)
                .Add(q7, yvalue).Add(q8, yvalue).Add(q9, yvalue).Add(q10, yvalue);

            var q = new PelvomexQuestion("OBRIAULTRASOUND1", v)
                    .AddText(LANG.EN, "Do you have any of the following:")
                    .AddText(LANG.ES, "Tienes alguna de las siguientes:");
            AddQuestion(q);
        }

        public override JObject GetSubs(Assessment assessment)
        {
            var subs = base.GetSubs(assessment);

            // Looks the question up by id rather than keeping a field, so the items come from what
            // the constructor registered.
            var q7 = GetQuestion("OBRIAULTRASOUND1");
            foreach (var qq in q7.MultipleChoiceList.Items)
            {
                var toa = qq.q.Id;
                // The stored value is read with a -1 default. For example, item OBRIAULTRASOUND1M3
                // stored as 1 gives _OBRIAULTRASOUND1M3_ the first entity, while 0, -1 or a
                // missing answer gives the second.
                var tov = assessment.MeVaDo(toa, -1);
                subs.Upsert("_" + toa + "_", tov == 1 ? "&#9724;" : "&#9723;");
            }

            // The print name is free text, so it is HTML-encoded. It defaults to an empty string
            // when no answer exists.
            subs.Upsert("_OBRIAULTRASOUNDCONSENTPRINTNAME_", WebUtility.HtmlEncode(assessment.MeVa("OBRIAULTRASOUNDCONSENTPRINTNAME", "")));

            return subs;
        }
    }
}
