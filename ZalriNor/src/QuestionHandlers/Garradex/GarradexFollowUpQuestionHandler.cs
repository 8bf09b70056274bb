/*
 * Builds the Garradex follow-up questionnaire and turns its answers into stored attributes and
 * template substitutions. The constructor adds four follow-up questions, then appends a filtered
 * subset of the new-patient intake questions, so one assessment carries both sets of ids.
 * FinalizeAssessment and GetSubs compute the same symptom and physical-therapy summaries. The
 * first writes them onto the assessment inside App.RealmWrite, and the second puts them into a
 * JSON substitution object. Each then also relies on a fresh GarradexNewPatientQuestionHandler,
 * and both share GetMedicationsHtml, which walks numbered medication answers until the first
 * missing index.
 */
using ZalriNor.Constants;
using static ZalriNor.Data.Utils;
using ZalriNor.Extensions;
using ZalriNor.Models.Question;
using ZalriNor.Models.Realm;
using Newtonsoft.Json.Linq;
using System;
using System.Linq;
using System.Net;
using Xamarin.Forms.Internals;

namespace ZalriNor.QuestionHandlers.Garradex
{
    public class GarradexFollowUpQuestionHandler : AbstractPelvomexQuestionHandler
    {
        public GarradexFollowUpQuestionHandler()
        {
            // The codes 0, 1 and 2 chosen here are what FinalizeAssessment and GetSubs hand to
            // GetAnswerTextForSubs for NHSFOLLOWUP1, with "N/A" as the fallback.
            var after = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(LANG.EN, "My symptoms have remained the same").AddText(LANG.ES, "Mis síntomas han permanecido igual"))
                .Add(new ValuePair(1).AddText(LANG.EN, "My symptoms are more severe").AddText(LANG.ES, "Mis síntomas son más severos"))
                .Add(new ValuePair(2).AddText(LANG.EN, "My symptoms are less severe").AddText(LANG.ES, "Mis síntomas son menos severos"));

            AddQuestion(new PelvomexQuestion("NHSFOLLOWUP1", after)
                .AddTitle(LANG.EN, "Symptoms of your pain")
                .AddTitle(LANG.ES, "Síntomas de su dolor")
                .AddText(LANG.EN, "Have the symptoms of your pain changed since your last appointment?")
                .AddText(LANG.ES, "¿Han cambiado los síntomas de su dolor desde su última cita?"));

            AddQuestion(new PelvomexQuestion("NHSFOLLOWUP4", YesNo)
              .AddTitle(LANG.EN, "Physical therapy")
              .AddTitle(LANG.ES, "Terapia física")
              .AddText(LANG.EN, "Were you referred to physical therapy?")
              .AddText(LANG.ES, "¿Fuiste referido a la terapia física?"));

            // This answer is only consulted when NHSFOLLOWUP4 gives 1; otherwise the summary says
            // not referred, whatever was answered here.
            AddQuestion(new PelvomexQuestion("NHSFOLLOWUP5", YesNo)
              .AddTitle(LANG.EN, "Physical therapy attendance")
              .AddTitle(LANG.ES, "Asistencia fisioterapia")
              .AddText(LANG.EN, "Are you attending physical therapy?")
              .AddText(LANG.ES, "¿Estás asistiendo a fisioterapia?"));

            // This free text only reaches the summary in the referred-but-not-attending branch,
            // where it follows "Reason: ".
            AddQuestion(new PelvomexQuestion("NHSFOLLOWUP6", QuestionType.TEXT)
              .AddTitle(LANG.EN, "Reason you are not attending")
              .AddTitle(LANG.ES, "Razón por la que no asistes")
              .AddText(LANG.EN, "Reason you are not attending")
              .AddText(LANG.ES, "Razón por la que no asistes"));

            // Keeps the two OTHER ids plus every NHSINTAKE id whose remainder parses to 1 through
            // 26. For example, NHSINTAKE7 gives 7 and is kept, NHSINTAKE27 is dropped, and
            // NHSINTAKEAGE fails to parse and is dropped. Kept questions are added in the
            // new-patient handler's order, after the follow-up questions.
            new GarradexNewPatientQuestionHandler().Questions.Where(q =>
            {
                if (q.Id.Equals("NHSINTAKESEXOTHER")) return true;
                if (q.Id.Equals("NHSINTAKEPAINLOCATIONOTHER")) return true;

                try
                {
                    // Replace strips every occurrence of NHSINTAKE, not just a prefix. A remainder
                    // that is not an integer makes int.Parse throw, and the catch below turns that
                    // into exclusion.
                    var num = q.Id.Replace("NHSINTAKE", "");
                    var numint = int.Parse(num);
                    return numint >= 1 && numint <= 26;
                }
                catch
                {
                    return false;
                }
            }).ToList().ForEach(q => AddQuestion(q));
        }

        /// <summary>
        /// OVERRIDING FROM ABSTRACT - For custom validation of the input answer
        /// </summary>
        /// <param name="assessment">Assessment.</param>
        /// <param name="id">Identifier.</param>
        /// <param name="answer">Answer.</param>
        public override String IsValidInput(Assessment assessment, String id, String answer)
        {
            // Only NHSFOLLOWUP2 is checked, and only for null or empty text. Every other id and
            // answer returns the empty string.
            if (id.Equals("NHSFOLLOWUP2") && String.IsNullOrEmpty(answer))
            {
                return "Please enter requested information";
            }
            return "";
        }

        public override void FinalizeAssessment(Assessment assessment)
        {
            App.RealmWrite(() =>
            {
                // Copies each measurement into an attribute of the same name unless an attribute
                // with that name already exists, so existing attributes are never overwritten
                // here.
                assessment.Measurements.ForEach(m =>
                 {
                     if (assessment.Attributes.FirstOrDefault(att => att.Name.Equals(m.Name)) == null)
                     {
                         assessment.SA(m.Name, m.Value);
                     }
                 });

                assessment.SA("NHSFOLLOWUP1", GetAnswerTextForSubs(assessment.Me("NHSFOLLOWUP1"), "N/A"));
                // Three outcomes. With 4 = 1 and 5 = 1, the summary reads attending. With 4 = 1, 5
                // = 0 and 6 = "cost", it reads "...not attending. Reason: cost". Any other value
                // for 4, including the -1 default, reads not referred.
                if (assessment.MeVaInt("NHSFOLLOWUP4", -1) == 1)
                {
                    if (assessment.MeVaInt("NHSFOLLOWUP5", -1) == 1)
                    {
                        assessment.SA("NHSFOLLOWUPPHYSICALTHERAPY", "Referred to physical therapy and attending");
                    }
                    else
                    {
                        assessment.SA("NHSFOLLOWUPPHYSICALTHERAPY", "Referred to physical therapy, but not attending. Reason: " + assessment.MeVa("NHSFOLLOWUP6", ""));
                    }
                }
                else
                {
                    assessment.SA("NHSFOLLOWUPPHYSICALTHERAPY", "Not referred to physical therapy");
                }

                // Stores the same HTML that GetSubs puts under _NHSFOLLOWUPMEDICATIONS_.
                assessment.SA("NHSFOLLOWUPMEDICATIONS", GetMedicationsHtml(assessment));
            });

            // Runs after the RealmWrite callback has returned, not inside it.
            new GarradexNewPatientQuestionHandler().FinalizeAssessment(assessment);
        }

        public override JObject GetSubs(Assessment assessment)
        {
            // Starts from this handler's base substitutions combined with the new-patient
            // handler's, so intake placeholders are filled as well.
            var subs = base.GetSubs(assessment).MergeWithOverride(
                                                                            new GarradexNewPatientQuestionHandler().GetSubs(assessment));

            // These upserts come after the merge, so the follow-up placeholders carry the values
            // computed here.
            subs.Upsert("_NHSFOLLOWUP1_", GetAnswerTextForSubs(assessment.Me("NHSFOLLOWUP1"), "N/A"));
            if (assessment.MeVaInt("NHSFOLLOWUP4", -1) == 1)
            {
                if (assessment.MeVaInt("NHSFOLLOWUP5", -1) == 1)
                {
                    subs.Upsert("_NHSFOLLOWUPPHYSICALTHERAPY_", "Referred to physical therapy and attending");
                }
                else
                {
                    // The reason is free text from NHSFOLLOWUP6, so it is HTML-encoded before
                    // going into the substitution.
                    subs.Upsert("_NHSFOLLOWUPPHYSICALTHERAPY_", "Referred to physical therapy, but not attending. Reason: " + WebUtility.HtmlEncode(assessment.MeVa("NHSFOLLOWUP6", "")));
                }
            }
            else
            {
                subs.Upsert("_NHSFOLLOWUPPHYSICALTHERAPY_", "Not referred to physical therapy");
            }
            subs.Upsert("_NHSFOLLOWUPMEDICATIONS_", GetMedicationsHtml(assessment));
            return subs;
        }

        public String GetMedicationsHtml(Assessment assessment)
        {
            var html = "";
            var i = 0;
            // Indices are read from 0 upward and stop at the first missing _NAME answer. Two
            // medications at 0 and 1 give two blocks, ending at i = 2. If 0 is missing, nothing is
            // read even if 1 exists. Missing fields inside a block show "ERROR", and every value
            // is HTML-encoded.
            while (assessment.Me("NHSFOLLOWUPMEDS" + "_" + i + "_NAME") != null)
            {
                html += "Name: " + WebUtility.HtmlEncode(assessment.MeVa("NHSFOLLOWUPMEDS" + "_" + i + "_NAME", "ERROR")) + " <br>";
                html += "Frequency: " + WebUtility.HtmlEncode(assessment.MeVa("NHSFOLLOWUPMEDS" + "_" + i + "_FREQUENCY", "ERROR")) + " <br>";
                html += "Dosage: " + WebUtility.HtmlEncode(assessment.MeVa("NHSFOLLOWUPMEDS" + "_" + i + "_DOSAGE", "ERROR")) + " <br>";
                html += "Condition: " + WebUtility.HtmlEncode(assessment.MeVa("NHSFOLLOWUPMEDS" + "_" + i + "_CONDITION", "ERROR")) + " <br>";
                html += "Provider: " + WebUtility.HtmlEncode(assessment.MeVa("NHSFOLLOWUPMEDS" + "_" + i + "_PROVIDER", "ERROR")) + " <br>";
                html += "Comments: " + WebUtility.HtmlEncode(assessment.MeVa("NHSFOLLOWUPMEDS" + "_" + i + "_COMMENTS", "ERROR")) + " <br><br>";
                i++;
            }
            // No medication at index 0 yields "None" rather than an empty string.
            if (html.Equals("")) html = "None";
            return html;
        }
    }
}
