/*
 * Builds a patient intake questionnaire and turns a completed assessment into a JSON map of
 * placeholder substitutions. The constructor registers questions in display order through
 * AddQuestion, using multi-choice, horizontal list, slider, yes/no, date and text answers. GetSubs
 * fills the map in three passes. First come explicit form fields with "N/A" or "Yes"/"No"
 * fallbacks, then size, scale and path markup for three signatures, then an answer-text entry for
 * each registered question. Placeholder keys wrap an id in underscores, so id ANDINWHAT2 becomes
 * "_ANDINWHAT2_".
 */
using ZalriNor.Constants;
using ZalriNor.Extensions;
using ZalriNor.Models.Question;
using ZalriNor.Models.Realm;
using Newtonsoft.Json.Linq;

namespace ZalriNor.QuestionHandlers.Quavania
{
    public class QuavaniaIntakeQuestionHandler : AbstractPelvomexQuestionHandler
    {
        /// <summary>
        /// Eight condition checkboxes whose ids share the ANDCOND prefix plus a numeric suffix.
        /// GetSubs passes that prefix to GetAggregatedMulti, so ids added here should keep the same
        /// form.
        /// </summary>
        private readonly MultipleChoiceList conditionsMulti = new MultipleChoiceList()
            .Add(new PelvomexQuestion("ANDCOND1", "Headaches/Migraines"), 1)
            .Add(new PelvomexQuestion("ANDCOND2", "Neck Pain"), 1)
            .Add(new PelvomexQuestion("ANDCOND3", "Back Pain"), 1)
            .Add(new PelvomexQuestion("ANDCOND4", "Hip Bursitis"), 1)
            .Add(new PelvomexQuestion("ANDCOND5", "Shoulder Pain"), 1)
            .Add(new PelvomexQuestion("ANDCOND6", "Knee Pain"), 1)
            .Add(new PelvomexQuestion("ANDCOND7", "Elbow Pain"), 1)
            .Add(new PelvomexQuestion("ANDCOND8", "Hand or Wrist Pain"), 1);

        public QuavaniaIntakeQuestionHandler()
        {
            AddQuestion(new PelvomexQuestion("ANDINWHAT1", QuestionType.EXTENDEDTEXT)
                .AddTitle(LANG.EN, "What Brings You In?")
                .AddText(LANG.EN, "What brings you to our office today?"));

            // Side of the issue: the integers 0 Left, 1 Right, 2 both and 3 N/A are the values
            // paired with each label. Renumbering them changes what already stored answers mean.
            var QuavaniaIntakeList1 = new AnswerValueList(QuestionType.LIST_HORIZONTAL)
                .Add(new ValuePair(0)
                    .AddText(LANG.EN, "Left"))
                .Add(new ValuePair(1)
                    .AddText(LANG.EN, "Right"))
                .Add(new ValuePair(2)
                    .AddText(LANG.EN, "Bilateral (Both)"))
                .Add(new ValuePair(3)
                    .AddText(LANG.EN, "N/A"));  
			AddQuestion(new PelvomexQuestion("ANDINWHAT6", QuavaniaIntakeList1)
                .AddTitle(LANG.EN, "Location of Issue")
                .AddText(LANG.EN, "What side is causing this issue?"));

            AddQuestion(new PelvomexQuestion("ANDINWHAT2", QuestionType.EXTENDEDTEXT)
                .AddTitle(LANG.EN, "Duration of Issue(s)")
                .AddText(LANG.EN, "How long has this been going on?"));
           
            AddQuestion(new PelvomexQuestion("ANDINWHAT3", QuestionType.EXTENDEDTEXT)
                .AddTitle(LANG.EN, "Treatments")
                .AddText(LANG.EN, "What treatment have you tried?"));

            // Zero-to-ten pain slider. The hint labels only the low and high ends and passes null
            // for the middle, and the line break splits the high label onto two lines.
            AddQuestion(new PelvomexQuestion("ANDINWHAT4", ZeroTen)
                .AddTitle(LANG.EN, "Severity of Pain")
                .AddText(LANG.EN, "How severe is your pain?")
                .AddSliderHint(LANG.EN, "No pain", null, "Pain as bad\nas it could be"));

            AddQuestion(new PelvomexQuestion("ANDINWHAT5", conditionsMulti)
                .AddTitle(LANG.EN, "Conditions")
                .AddText(LANG.EN, "Do you have any of the following conditions?")
                .AddHint(LANG.EN, "Select All That Apply"));

            AddQuestion(new PelvomexQuestion("ANDINMED9", YesNo)
                .AddTitle(LANG.EN, "Metal in body")
                .AddText(LANG.EN, "Do you have any metal in your body?"));

            // These questions use the shorter constructor that takes id, title, text and answer
            // type at once. Each date question follows the yes/no question it dates, and both date
            // questions share the title "Administered".
            AddQuestion(new PelvomexQuestion("ANDINVAC1", "65 or Older", "Are you 65 or older?", YesNo));
            AddQuestion(new PelvomexQuestion("ANDINVAC2", "Pneumococcal Vaccine", "Have you had a pneumococcal vaccination?", YesNo));
            AddQuestion(new PelvomexQuestion("ANDINVAC3", "Administered", "What day was the pneumococcal vaccination administered?", QuestionType.DATE));
            AddQuestion(new PelvomexQuestion("ANDINVAC4", "Influenza Vaccine", "Have you had an influenza shot?", YesNo));
            AddQuestion(new PelvomexQuestion("ANDINVAC5", "Administered", "What day was the influenza shot administered?", QuestionType.DATE));
            AddQuestion(new PelvomexQuestion("ANDINVAC6", "Other Vaccines", "Other vaccinations?", QuestionType.TEXT).AddHint(LANG.EN, HINT_LEAVE_BLANK_EN));
        }

        public override JObject GetSubs(Assessment assessment)
        {

            // Selected condition checkboxes are reported as one aggregated value under the
            // ANDINWHAT5 key, with "None" as the fallback. The other keys read answers for ids not
            // registered in this class, each defaulting to "N/A". The two consent entries read a
            // number with -1 as default, so only a stored 1 gives "Yes", while 0 or a missing
            // answer gives "No".
            var subs = new JObject { { "_ANDINWHAT5_", GetAggregatedMulti(assessment, "ANDCOND", "None") },
                { "_PREFFORMPRINTNAME_", assessment.MeVa("PREFFORMPRINTNAME", "N/A") },
                { "_AUTHCOMPRINTNAME_", assessment.MeVa("AUTHCOMPRINTNAME", "N/A") },
                { "_AUTHCOMREPNAME_", assessment.MeVa("AUTHCOMREPNAME", "N/A") },
                { "_AUTHCOMREPREL_", assessment.MeVa("AUTHCOMREPREL", "N/A") },
                { "_PREFFORMHOMEPHONE_", assessment.MeVa("PREFFORMHOMEPHONE", "N/A") },
                { "_PREFFORMCELLPHONE_", assessment.MeVa("PREFFORMCELLPHONE", "N/A") },
                { "_PREFFORMWORKPHONE_", assessment.MeVa("PREFFORMWORKPHONE", "N/A") },
                { "_PREFFORMEMAIL_", assessment.MeVa("PREFFORMEMAIL", "N/A") },
                { "_PREFFORMFAM0NAME_", assessment.MeVa("PREFFORMFAM0NAME", "N/A") },
                { "_PREFFORMFAM1NAME_", assessment.MeVa("PREFFORMFAM1NAME", "N/A") },
                { "_PREFFORMFAM2NAME_", assessment.MeVa("PREFFORMFAM2NAME", "N/A") },
                { "_PREFFORMFAM0REL_", assessment.MeVa("PREFFORMFAM0REL", "N/A") },
                { "_PREFFORMFAM1REL_", assessment.MeVa("PREFFORMFAM1REL", "N/A") },
                { "_PREFFORMFAM2REL_", assessment.MeVa("PREFFORMFAM2REL", "N/A") },
                { "_FINPOLPRINTNAME_", assessment.MeVa("FINPOLPRINTNAME", "N/A") },
                { "_OURRESPPRINTNAME_", assessment.MeVa("OURRESPPRINTNAME", "N/A") },
                { "_NOTICEPRIVACY_", assessment.MeVaDo("NOTICEPRIVACY", -1) == 1 ? "Yes" : "No" },
                { "_HEALTHINFORMATION_", assessment.MeVaDo("HEALTHINFORMATION", -1) == 1 ? "Yes" : "No" }
            };
            // Canvas height and width get a "px" suffix and default to 250 and 500, and scale
            // defaults to 0.5. If the signature answer itself is absent, the null-conditional
            // yields null and concatenation turns it into a bare "px".
            subs.Add("_AUTHCOMSIGNATUREHEIGHT_", assessment.Me("AUTHCOMSIGNATURE")?.AtVa("canvasViewHeight", "250") + "px");
            subs.Add("_AUTHCOMSIGNATUREWIDTH_", assessment.Me("AUTHCOMSIGNATURE")?.AtVa("canvasViewWidth", "500") + "px");
            subs.Add("_AUTHCOMSIGNATURESCALE_", assessment.Me("AUTHCOMSIGNATURE")?.AtVa("scale", "0.5"));
            // The stored signature value, empty by default, becomes path markup. JObject.Add
            // throws on a duplicate key, so each signature block needs distinct keys.
            subs.Add("_AUTHCOMSIGNATURE_", GetPathsHtmlAsString(assessment.MeVa("AUTHCOMSIGNATURE", ""), 5));

            subs.Add("_FINPOLSIGNATUREHEIGHT_", assessment.Me("FINPOLSIGNATURE")?.AtVa("canvasViewHeight", "250") + "px");
            subs.Add("_FINPOLSIGNATUREWIDTH_", assessment.Me("FINPOLSIGNATURE")?.AtVa("canvasViewWidth", "500") + "px");
            subs.Add("_FINPOLSIGNATURESCALE_", assessment.Me("FINPOLSIGNATURE")?.AtVa("scale", "0.5"));
            subs.Add("_FINPOLSIGNATURE_", GetPathsHtmlAsString(assessment.MeVa("FINPOLSIGNATURE", ""), 5));

            subs.Add("_OURRESPSIGNATUREHEIGHT_", assessment.Me("OURRESPSIGNATURE")?.AtVa("canvasViewHeight", "250") + "px");
            subs.Add("_OURRESPSIGNATUREWIDTH_", assessment.Me("OURRESPSIGNATURE")?.AtVa("canvasViewWidth", "500") + "px");
            subs.Add("_OURRESPSIGNATURESCALE_", assessment.Me("OURRESPSIGNATURE")?.AtVa("scale", "0.5"));
            subs.Add("_OURRESPSIGNATURE_", GetPathsHtmlAsString(assessment.MeVa("OURRESPSIGNATURE", ""), 5));

            // Runs after every explicit entry, so keys set above, such as _ANDINWHAT5_, already
            // exist when AddIfNotExists is called for them. Other questions get their answer text
            // with "N/A" as the fallback.
            Questions.ForEach(q => subs.AddIfNotExists("_" + q.Id + "_", GetAnswerTextForSubs(q, assessment.Me(q.Id), "N/A")));
            return subs;
        }
    }
}
