/*
 * Builds a consent questionnaire for injections and turns a completed assessment into a JSON
 * object of placeholder values. For each of seven body areas, the constructor adds a yes/no
 * question, a location question and a free-text "other" question; all seven location questions use
 * one shared option list. Two free-text questions for PRP and stem cell injections come last.
 * GetSubs later walks every entry in Questions, so the ids chosen in the constructor become its
 * placeholder keys, wrapped in underscores. In the result, the signature entries come first, then
 * one entry per question, then the patient name.
 */
using ZalriNor.Extensions;
using ZalriNor.Models.Question;
using ZalriNor.Models.Realm;
using Newtonsoft.Json.Linq;

namespace ZalriNor.QuestionHandlers.Quavania
{
    public class QuavaniaInjectionConsentQuestionHandler : AbstractPelvomexQuestionHandler
    {
        public QuavaniaInjectionConsentQuestionHandler()
        {
            // A single AnswerValueList instance is passed to all seven location questions: Left is
            // 0, Right 1, Bilateral 2 and the "other" wording 3, laid out horizontally. Changing
            // these options here changes all seven questions.
            AnswerValueList avl1 = new AnswerValueList(QuestionType.LIST_HORIZONTAL)
                .Add(new ValuePair(0).AddText(Constants.LANG.EN, "Left"))
                .Add(new ValuePair(1).AddText(Constants.LANG.EN, "Right"))
                .Add(new ValuePair(2).AddText(Constants.LANG.EN, "Bilateral"))
                .Add(new ValuePair(3).AddText(Constants.LANG.EN, QUESTION_NAME_OTHER_EN));

            // FOOT AND ANKLE INJECTIONS

            AddQuestion(new PelvomexQuestion("ANDINJECTIONFOOT", YesNo)
                .AddTitle(Constants.LANG.EN, "Foot and Ankle Injections")
                .AddText(Constants.LANG.EN, "Is this for a foot and ankle joint injection?")
                .AddHint(Constants.LANG.EN, "Foot and ankle joint injections are used to help alleviate painful arthritic joints in the foot or ankle."));
            // Every area follows the same id scheme: the gate id, then the same id with LOCATION
            // and with OTHER appended. For example: ANDINJECTIONFOOT, ANDINJECTIONFOOTLOCATION and
            // ANDINJECTIONFOOTOTHER.
            AddQuestion(new PelvomexQuestion("ANDINJECTIONFOOTLOCATION", avl1)
                .AddTitle(Constants.LANG.EN, "Location")
                .AddText(Constants.LANG.EN, "What is the location of the injection?"));
            // A free-text question placed right after the location list, whose value 3 is the
            // "other" option.
            AddQuestion(new PelvomexQuestion("ANDINJECTIONFOOTOTHER", QuestionType.TEXT)
                .AddTitle(Constants.LANG.EN, QUESTION_NAME_OTHER_EN)
                .AddText(Constants.LANG.EN, "Please describe other."));

            // TENDONITIS AND TENDON TEAR INJECTIONS

            AddQuestion(new PelvomexQuestion("ANDINJECTIONTENDON", YesNo)
                .AddTitle(Constants.LANG.EN, "Tendonitis and Tendon Tear Injection")
                .AddText(Constants.LANG.EN, "Is this for a tendonitis and tendon tear injection?")
                .AddHint(Constants.LANG.EN, "These injections are used to repair damaged or torn tendons in the foot and ankle."));
            // Same shape as the foot block, reusing avl1 and the TENDON id stem.
            AddQuestion(new PelvomexQuestion("ANDINJECTIONTENDONLOCATION", avl1)
                .AddTitle(Constants.LANG.EN, "Location")
                .AddText(Constants.LANG.EN, "What is the location of the injection?"));
            AddQuestion(new PelvomexQuestion("ANDINJECTIONTENDONOTHER", QuestionType.TEXT)
                .AddTitle(Constants.LANG.EN, QUESTION_NAME_OTHER_EN)
                .AddText(Constants.LANG.EN, "Please describe other."));

            // PLANTAR FASCITIS

            AddQuestion(new PelvomexQuestion("ANDINJECTIONPLANTAR", YesNo)
                .AddTitle(Constants.LANG.EN, "Plantar Fascitis Injections")
                .AddText(Constants.LANG.EN, "Is this for a plantar fascitis injection?")
                .AddHint(Constants.LANG.EN, "This injection is used to repair the plantar fascia and decrease pain in the heel of the foot."));
            AddQuestion(new PelvomexQuestion("ANDINJECTIONPLANTARLOCATION", avl1)
                .AddTitle(Constants.LANG.EN, "Location")
                .AddText(Constants.LANG.EN, "What is the location of the injection?"));
            AddQuestion(new PelvomexQuestion("ANDINJECTIONPLANTAROTHER", QuestionType.TEXT)
                .AddTitle(Constants.LANG.EN, QUESTION_NAME_OTHER_EN)
                .AddText(Constants.LANG.EN, "Please describe other."));

            // NEUROPATHY INJECTIONS

            AddQuestion(new PelvomexQuestion("ANDINJECTIONNEURO", YesNo)
                .AddTitle(Constants.LANG.EN, "Neuropathy Injections")
                .AddText(Constants.LANG.EN, "Is this for a neuropathy injection?")
                .AddHint(Constants.LANG.EN, "This injection is used to repair nerves in the lower extremity that have been damaged from compression. This includes treatment for Restless Leg syndrome."));
            AddQuestion(new PelvomexQuestion("ANDINJECTIONNEUROLOCATION", avl1)
                .AddTitle(Constants.LANG.EN, "Location")
                .AddText(Constants.LANG.EN, "What is the location of the injection?"));
            AddQuestion(new PelvomexQuestion("ANDINJECTIONNEUROOTHER", QuestionType.TEXT)
                .AddTitle(Constants.LANG.EN, QUESTION_NAME_OTHER_EN)
                .AddText(Constants.LANG.EN, "Please describe other."));

            // HIP BURSITIS

            AddQuestion(new PelvomexQuestion("ANDINJECTIONHIP", YesNo)
                .AddTitle(Constants.LANG.EN, "Hip Bursitis Injections")
                .AddText(Constants.LANG.EN, "Is this for a hip bursitis injection?")
                .AddHint(Constants.LANG.EN, "This injection is used to reduce inflammation and pain from hip bursitis."));
            AddQuestion(new PelvomexQuestion("ANDINJECTIONHIPLOCATION", avl1)
                .AddTitle(Constants.LANG.EN, "Location")
                .AddText(Constants.LANG.EN, "What is the location of the injection?"));
            AddQuestion(new PelvomexQuestion("ANDINJECTIONHIPOTHER", QuestionType.TEXT)
                .AddTitle(Constants.LANG.EN, QUESTION_NAME_OTHER_EN)
                .AddText(Constants.LANG.EN, "Please describe other."));

            // SHOULDER INJECTIONS

            AddQuestion(new PelvomexQuestion("ANDINJECTIONSHOULDER", YesNo)
                .AddTitle(Constants.LANG.EN, "Shoulder Injections")
                .AddText(Constants.LANG.EN, "Is this for a shoulder injection?")
                .AddHint(Constants.LANG.EN, "Injections in the shoulder joint are necessary for therapeutic reasons in the course of treatment for shoulder pain."));
            // Same shape again with the SHOULDER stem. Like every OTHER question, it uses
            // QUESTION_NAME_OTHER_EN as its title.
            AddQuestion(new PelvomexQuestion("ANDINJECTIONSHOULDERLOCATION", avl1)
                .AddTitle(Constants.LANG.EN, "Location")
                .AddText(Constants.LANG.EN, "What is the location of the injection?"));
            AddQuestion(new PelvomexQuestion("ANDINJECTIONSHOULDEROTHER", QuestionType.TEXT)
                .AddTitle(Constants.LANG.EN, QUESTION_NAME_OTHER_EN)
                .AddText(Constants.LANG.EN, "Please describe other."));

            // KNEE INJECTIONS

            AddQuestion(new PelvomexQuestion("ANDINJECTIONKNEE", YesNo)
                .AddTitle(Constants.LANG.EN, "Knee Injections")
                .AddText(Constants.LANG.EN, "Is this for a knee injection?")
                .AddHint(Constants.LANG.EN, "This injection can be utilized to relieve pain and decrease inflammation to the knee joint."));
            AddQuestion(new PelvomexQuestion("ANDINJECTIONKNEELOCATION", avl1)
                .AddTitle(Constants.LANG.EN, "Location")
                .AddText(Constants.LANG.EN, "What is the location of the injection?"));
            AddQuestion(new PelvomexQuestion("ANDINJECTIONKNEEOTHER", QuestionType.TEXT)
                .AddTitle(Constants.LANG.EN, QUESTION_NAME_OTHER_EN)
                .AddText(Constants.LANG.EN, "Please describe other."));

            // PRP INJECTIONS

            AddQuestion(new PelvomexQuestion("ANDINJECTIONPRP", QuestionType.TEXT)
                .AddTitle(Constants.LANG.EN, "PRP Injection")
                .AddText(Constants.LANG.EN, "Is this for a PRP injection?")
                .AddHint(Constants.LANG.EN, HINT_LEAVE_BLANK_EN));

            // STEM CELL INJECTIONS

            AddQuestion(new PelvomexQuestion("ANDINJECTIONSTEMCELL", QuestionType.TEXT)
                .AddTitle(Constants.LANG.EN, "Stem Cell Injection")
                .AddText(Constants.LANG.EN, "Is this for a stem cell injection?")
                .AddHint(Constants.LANG.EN, HINT_LEAVE_BLANK_EN));
        }

        /// <summary>
        /// Builds the substitution JObject. It starts from the object returned by
        /// GetSignaturesSubs, adds one property per question, sets the patient name, and returns
        /// that same object.
        /// </summary>
        public override JObject GetSubs(Assessment assessment)
        {
            // Question entries are added onto the signature entries rather than into a fresh
            // object, so both kinds end up in the returned JObject.
            var subs = GetSignaturesSubs(assessment);

            // JObject.Add throws when the property name already exists. Every question id
            // therefore has to be unique and must not match a key that GetSignaturesSubs already
            // produced. For the knee gate question, the key is _ANDINJECTIONKNEE_. An empty string
            // is passed as the second argument of GetAnswerTextForSubs.
            Questions.ForEach(
                q => subs.Add($"_{q.Id}_", GetAnswerTextForSubs(assessment.Me(q.Id), "")));

            // The Upsert extension is used here instead of JObject.Add, which would throw on a
            // name already present. The key is an underscore, then PREFIX, then PATIENTNAME and a
            // closing underscore. MeVa receives the id without underscores together with "N/A".
            subs.Upsert($"_{PREFIX}PATIENTNAME_", assessment.MeVa($"{PREFIX}PATIENTNAME", "N/A"));

            // The returned object holds the signature entries, one entry per question and the
            // patient-name entry.
            return subs;
        }
    }
}
