/*
 * Defines three yes/no screening questions in English and Spanish, each paired with a free-text
 * comment question, and builds their report substitutions. GetSubs starts from the base class
 * result and then, for each question whose comment was filled in, replaces that question's key
 * with its answer text followed by the comment.
 */
namespace ZalriNor.QuestionHandlers.Telmedex
{
    using ZalriNor.Constants;
    using ZalriNor.Extensions;
    using ZalriNor.Models.Question;
    using ZalriNor.Models.Realm;
    using Newtonsoft.Json.Linq;

    public class TelmedexDomesticViolenceQuestionHandler : AbstractPelvomexQuestionHandler
    {
        public TelmedexDomesticViolenceQuestionHandler()
        {
            this.AddQuestion(new PelvomexQuestion("OBRIADOMESTICVIOLENCE1", YesNoReversedForNewUI)
                .AddText(LANG.EN, "Within the past year - or since you have been pregnant - have you been hit, slapped, kicked, or otherwise physically hurt by someone?")
                .AddText(LANG.ES, "En el último año, o desde que quedó embarazada, ha sido golpeada, abofeteada, pateada o herida físicamente por alguien?"));
            // The comment ids add "COMMENT" to the question id. GetSubs reads them under these
            // exact ids.
            this.AddQuestion(new PelvomexQuestion("OBRIADOMESTICVIOLENCE1COMMENT", QuestionType.TEXT)
                .AddText(LANG.EN, "Additional comments")
                .AddText(LANG.ES, "Comentario"));
            this.AddQuestion(new PelvomexQuestion("OBRIADOMESTICVIOLENCE2", YesNoReversedForNewUI)
                .AddText(LANG.EN, "Are you in a relationship with a person who threatens or physically hurts you?")
                .AddText(LANG.ES, "Está usted en una relación con una persona que le amenaza o le hiere físicamente?"));
            this.AddQuestion(new PelvomexQuestion("OBRIADOMESTICVIOLENCE2COMMENT", QuestionType.TEXT)
                .AddText(LANG.EN, "Additional comments")
                .AddText(LANG.ES, "Comentario"));
            this.AddQuestion(new PelvomexQuestion("OBRIADOMESTICVIOLENCE3", YesNoReversedForNewUI)
                .AddText(LANG.EN, "Has anyone forced you to have sexual activities that made you feel uncomfortable?")
                .AddText(LANG.ES, "Alguien le ha obligado a tener actividades sexuales que le hacen sentir incómoda?"));
            this.AddQuestion(new PelvomexQuestion("OBRIADOMESTICVIOLENCE3COMMENT", QuestionType.TEXT)
                .AddText(LANG.EN, "Additional comments")
                .AddText(LANG.ES, "Comentario"));
        }

        public override JObject GetSubs(Assessment assessment)
        {
            // The base result is kept; only the three keys below may be overwritten.
            var subs = base.GetSubs(assessment);

            // "N/A" is the default used when no comment is stored. A comment that literally reads
            // "N/A" is also treated as absent, and the key is left unchanged.
            var userInputOne = assessment.MeVa("OBRIADOMESTICVIOLENCE1COMMENT", "N/A");
            if (userInputOne != "N/A")
            {
                var q1String = this.GetAnswerTextForSubs(assessment.Me("OBRIADOMESTICVIOLENCE1"), "N/A");
                // Joins the answer and the comment with ". ". For example, an answer text of "Yes"
                // with the comment "at home" gives "Yes. at home".
                subs.Upsert("_OBRIADOMESTICVIOLENCE1_", q1String + ". " + userInputOne);
            }

            var userInputTwo = assessment.MeVa("OBRIADOMESTICVIOLENCE2COMMENT", "N/A");
            // Same rule for the second question: only a non-"N/A" comment changes its key.
            if (userInputTwo != "N/A")
            {
                var q2String = this.GetAnswerTextForSubs(assessment.Me("OBRIADOMESTICVIOLENCE2"), "N/A");
                subs.Upsert("_OBRIADOMESTICVIOLENCE2_", q2String + ". " + userInputTwo);
            }

            var userInputThree = assessment.MeVa("OBRIADOMESTICVIOLENCE3COMMENT", "N/A");
            // Same rule for the third question.
            if (userInputThree != "N/A")
            {
                var q3String = this.GetAnswerTextForSubs(assessment.Me("OBRIADOMESTICVIOLENCE3"), "N/A");
                subs.Upsert("_OBRIADOMESTICVIOLENCE3_", q3String + ". " + userInputThree);
            }

            return subs;
        }
    }
}
