/*
 * Scores a 22-statement questionnaire answered on a three-point scale (Yes = 1, Sometimes = 2, No
 * = 3), turns the total into a three-level risk band, and builds the substitution values used to
 * render the result. GetScore adds the answer values of every entry in Questions, GetRiskLevel
 * bands that total, and GetPercentRiskLevel scales the band to a fraction. GetSubs ties these
 * together: it marks each chosen answer, totals eight fixed groups of statements, hides groups and
 * the summary that fall below their cut-offs, and adds the risk label and overall score. The
 * question ids written in the constructor are repeated literally in GetSubs, so the two must
 * change together.
 */
using System.Linq;
using ZalriNor.Constants;
using ZalriNor.Extensions;
using ZalriNor.Models.Question;
using ZalriNor.Models.Realm;
using Newtonsoft.Json.Linq;

namespace ZalriNor.QuestionHandlers.Options
{
    /// <summary>
    /// Overrides GetPercentRiskLevel, GetRiskLevel, GetSubs and GetScore; any other handler
    /// behaviour comes from AbstractPelvomexQuestionHandler.
    /// </summary>
    public class ResiliencyQuestionHandler : AbstractPelvomexQuestionHandler
    {
        /// <summary>
        /// Builds one shared opts list for all 22 questions. The values rank No highest at 3 and
        /// Yes lowest at 1, so a larger total means more statements answered No.
        /// </summary>
        public ResiliencyQuestionHandler() 
        {
            //answer
            AnswerValueList opts = new AnswerValueList(QuestionType.LIST_HORIZONTAL)
                .Add(new ValuePair(3).AddText(LANG.EN, "No").AddText(LANG.ES, "No"))
                .Add(new ValuePair(2).AddText(LANG.EN, "Sometimes").AddText(LANG.ES, "De vez en cuando"))
                .Add(new ValuePair(1).AddText(LANG.EN, "Yes").AddText(LANG.ES, "Sí"))
                ;

            //questions
            AddQuestion(
                new PelvomexQuestion("RES1", opts)
                    .AddTitle(LANG.EN, "Good Friends")
                    .AddTitle(LANG.ES, "Amigos buenos")
                    .AddText(LANG.EN, "I have good friends.")
                    .AddText(LANG.ES, "Tengo amigos buenos")
                );
            AddQuestion(
                 new PelvomexQuestion("RES2", opts)
                    .AddTitle(LANG.EN, "Feel Supported")
                    .AddTitle(LANG.ES, "Sentir Apoyo")
                    .AddText(LANG.EN, "I feel supported by my friends.")
                    .AddText(LANG.ES, "Me siento apoyado(a) por mis amigos")
                );
            AddQuestion(
                new PelvomexQuestion("RES3", opts)
                    .AddTitle(LANG.EN, "Talk To Family")
                    .AddTitle(LANG.ES, "Hablar con familia")
                    .AddText(LANG.EN, "I talk to my family regularly.")
                    .AddText(LANG.ES, "Hablo con mi familia con frequencia")
                );
            AddQuestion(
                new PelvomexQuestion("RES4", opts)
                    .AddTitle(LANG.EN, "Like Talking To Family")
                    .AddTitle(LANG.ES, "Me gusta hablar con familia")
                    .AddText(LANG.EN, "I like talking to my family.")
                    .AddText(LANG.ES, "Me gusta hablar con mi familia")
                );
            AddQuestion(
                new PelvomexQuestion("RES5", opts)
                    .AddTitle(LANG.EN, "Loved And Cared")
                    .AddTitle(LANG.ES, "Amado y cuidado")
                    .AddText(LANG.EN, "I am loved and people care about me.")
                    .AddText(LANG.ES, "Me siento amado(a) y cuidado(a) por mi familia")
                );
            AddQuestion(
                new PelvomexQuestion("RES6", opts)
                    .AddTitle(LANG.EN, "Good Things About Me")
                    .AddTitle(LANG.ES, "Buenas partes del ser")
                    .AddText(LANG.EN, "There are good things about me.")
                    .AddText(LANG.ES, "Hay buenas partes de mi")                   
                );
            AddQuestion(
                new PelvomexQuestion("RES7", opts)
                    .AddTitle(LANG.EN, "Feeling Good About Myself")
                    .AddTitle(LANG.ES, "Sentirse bien en si mismo")
                    .AddText(LANG.EN, "I feel good about myself.")
                    .AddText(LANG.ES, "Me siento bien conmingo mismo")
                );
            AddQuestion(
                new PelvomexQuestion("RES8", opts)
                    .AddTitle(LANG.EN, "Behaviors Affect Others")
                    .AddTitle(LANG.ES, "El afecto del compartimiento")
                    .AddText(LANG.EN, "My actions and behaviors (good or bad) affect others.")
                    .AddText(LANG.ES, "Mis acciones y mi comportamiento (lo bueno y lo malo los afteta a otros)")
                );
            AddQuestion(
                new PelvomexQuestion("RES9", opts)
                    .AddTitle(LANG.EN, "My Actions")
                    .AddTitle(LANG.ES, "Mis accciones")
                    .AddText(LANG.EN, "I know when my actions are right or wrong.")
                    .AddText(LANG.ES, "Sé cuando mis acciones son correctas o incorrectas")
                );
            AddQuestion(
                new PelvomexQuestion("RES10", opts)
                    .AddTitle(LANG.EN, "I Am Respected")
                    .AddTitle(LANG.ES, "Soy respetado(a)")
                    .AddText(LANG.EN, "I am respected by people I care about.")
                    .AddText(LANG.ES, "Soy respetado(a) por la gente que amo")
                );
            AddQuestion(
                new PelvomexQuestion("RES11", opts)
                    .AddTitle(LANG.EN, "People Listen To Me")
                    .AddTitle(LANG.ES, "La gente me escucha")
                    .AddText(LANG.EN, "People listen to me.")
                    .AddText(LANG.ES, "La gente me escucha")
                );
            AddQuestion(
                new PelvomexQuestion("RES12", opts)
                    .AddTitle(LANG.EN, "I Am Happy")
                    .AddTitle(LANG.ES, "Soy contento(a)")
                    .AddText(LANG.EN, "I am happy.")
                    .AddText(LANG.ES, "Soy contento(a)")
                );
            AddQuestion(
                new PelvomexQuestion("RES13", opts)
                    .AddTitle(LANG.EN, "My Life Is Moving Forward")
                    .AddTitle(LANG.ES, "My vida avanza")
                    .AddText(LANG.EN, "I think my life is going well and moving forward in the right direction.")
                    .AddText(LANG.ES, "Creo que mi me va bien y avanza en la dirección correcta")
                );
            AddQuestion(
                new PelvomexQuestion("RES14", opts)
                    .AddTitle(LANG.EN, "Working Toward Goals")
                    .AddTitle(LANG.ES, "Trabajar hacia los objetivos")
                    .AddText(LANG.EN, "I am working toward goals in my life.")
                    .AddText(LANG.ES, "Estoy trabajando hacia objetivos en mi vida")
                );
            AddQuestion(
                new PelvomexQuestion("RES15", opts)
                    .AddTitle(LANG.EN, "Things To Look Forward To")
                    .AddTitle(LANG.ES, "El futuro")
                    .AddText(LANG.EN, "I have things in life to look forward to.")
                    .AddText(LANG.ES, "Tengo cosas en mi vida que esperar")
                );
            AddQuestion(
                new PelvomexQuestion("RES16", opts)
                    .AddTitle(LANG.EN, "Positive Activities")
                    .AddTitle(LANG.ES, "Actividades positivas")
                    .AddText(LANG.EN, "I have positive activities that I do (music, playing sports, writing, etc.).")
                    .AddText(LANG.ES, "Hago actividades o tengo aficiones positivas (música, arte, jugar deportes, escribir, etc.)")
                );
            AddQuestion(
                new PelvomexQuestion("RES17", opts)
                    .AddTitle(LANG.EN, "Deal With My Feelings")
                    .AddTitle(LANG.ES, "Manejar las emociones")
                    .AddText(LANG.EN, "I deal with my feelings in a good way.")
                    .AddText(LANG.ES, "Manejo mis emociones en una buena manera")
                );
            AddQuestion(
                new PelvomexQuestion("RES18", opts)
                    .AddTitle(LANG.EN, "Overcome Challenges")
                    .AddTitle(LANG.ES, "Superar desafíos")
                    .AddText(LANG.EN, "I can overcome challenges in my life when they occur.")
                    .AddText(LANG.ES, "Puedo superar desafíos en mi vida cuando ocurren")
                );
            AddQuestion(
                new PelvomexQuestion("RES19", opts)
                    .AddTitle(LANG.EN, "Walk Away From Things")
                    .AddTitle(LANG.ES, "Alejarse de cosas")
                    .AddText(LANG.EN, "I can walk away from things that get me in trouble.")
                    .AddText(LANG.ES, "Puedo alejarme de cosas que me ponen en problemas")
                );
            AddQuestion(
                new PelvomexQuestion("RES20", opts)
                    .AddTitle(LANG.EN, "Working On My Education")
                    .AddTitle(LANG.ES, "Trabajar en mi educación")
                    .AddText(LANG.EN, "I am working on my education or learning new skills.")
                    .AddText(LANG.ES, "Estoy trabajando en mi educación o aprendiendo nuevas habilidades")
                );
            AddQuestion(
                new PelvomexQuestion("RES21", opts)
                    .AddTitle(LANG.EN, "Educational Goals")
                    .AddTitle(LANG.ES, "Metas educativas")
                    .AddText(LANG.EN, "I have educational goals (completing schooling, getting GED, others).")
                    .AddText(LANG.ES, "Tengo metas/objectivas educativas (completar la escolaridad, obtener un GED/ Desarrollo Educacional General, otros).")
                );
            // GetSubs groups only RES1 to RES22 by their literal ids, so any question added after
            // this one belongs to no group.
            AddQuestion(
                new PelvomexQuestion("RES22", opts)
                    .AddTitle(LANG.EN, "Full Time Job")
                    .AddTitle(LANG.ES, "Trabajo de tiempo completo")
                    .AddText(LANG.EN, "I have or plan to get a part-time or full time job (if 16 or older).")
                    .AddText(LANG.ES, "Tengo un plan de obtener un trabajo de tiempo completo o parcial (si tienes 16 años o más)")
                );
        }

        /// <summary>
        /// Maps the band from GetRiskLevel onto 0, 0.5 or 1 by dividing by 2d, which also makes the
        /// result a double; for example, a total of 50 gives band 1 and therefore 0.5.
        /// </summary>
        public override double GetPercentRiskLevel(Assessment assessment)
        {
            return GetRiskLevel(assessment) / 2d;
        }

        /// <summary>
        /// Bands the total from GetScore using inclusive lower bounds: 55 and above is 2, 44 up to
        /// just under 55 is 1, and anything lower is 0. With all 22 questions answered, the total
        /// lies between 22 and 66. All Sometimes (22 × 2 = 44) lands exactly on the medium
        /// boundary, and changing a single Sometimes to Yes drops the total to 43 and the band to
        /// 0.
        /// </summary>
        public override int GetRiskLevel(Assessment assessment)
        {
            double totalScore = GetScore(assessment);

            if (totalScore >= 55d)  //high
                return 2;
            else if (totalScore >= 44d) //medium
                return 1;
            else //low
                return 0;
        }

        /// <summary>
        /// Returns a JObject that maps placeholder keys, each wrapped in underscores, to values. It
        /// calls both GetRiskLevel and GetScore, so the total is computed twice in one call.
        /// </summary>
        public override JObject GetSubs(Assessment assessment)
        {
            JObject subs = new JObject();
            // Marks the chosen answer of every question with a key built from its id and value;
            // for example, a Sometimes answer to RES3 gives "_RES3_2_". MeVaDo is called with -1
            // here but with 0 in the group sums and in GetScore.
            Questions.ForEach(q =>
            {
                subs.Upsert("_" + q.Id + "_" + assessment.MeVaDo(q.Id, -1) + "_", SELECTED_COLUMN);
            });

            // Stays true only if every one of the eight groups falls below its cut-off; any group
            // that reaches its cut-off clears it.
            bool isAllHidden = true;

            // Group 0 covers RES1 to RES5, and its cut-off of 10 is two points per item across
            // five items. Its total is always written with no decimals, but the range key is set
            // to CLASS_HIDDEN only when the total is under 10; for example, answers 1, 2, 2, 2, 2
            // give 9 and hide it.
            double set1Score = assessment.MeVaDo("RES1", 0)
                + assessment.MeVaDo("RES2", 0)
                + assessment.MeVaDo("RES3", 0)
                + assessment.MeVaDo("RES4", 0)
                + assessment.MeVaDo("RES5", 0);

            subs.Upsert("_RESSCORERANGESCORE_0_", set1Score.ToString("F0"));
            if (set1Score >= 10)
                isAllHidden = false;
            else
                subs.Upsert("_RESSCORERANGE_0_", CLASS_HIDDEN);
            
            // Groups 1 to 4 each sum two questions against a cut-off of 4, again two points per
            // item. RES6 = 1 and RES7 = 2 give 3, so range 1 is hidden, while 2 and 2 give 4 and
            // leave it shown.
            double set2Score = assessment.MeVaDo("RES6", 0)
                + assessment.MeVaDo("RES7", 0);

            subs.Upsert("_RESSCORERANGESCORE_1_", set2Score.ToString("F0"));
            if (set2Score >= 4)
                isAllHidden = false;
            else
                subs.Upsert("_RESSCORERANGE_1_", CLASS_HIDDEN);

            double set3Score = assessment.MeVaDo("RES8", 0)
                + assessment.MeVaDo("RES9", 0);

            subs.Upsert("_RESSCORERANGESCORE_2_", set3Score.ToString("F0"));
            if (set3Score >= 4)
                isAllHidden = false;
            else
                subs.Upsert("_RESSCORERANGE_2_", CLASS_HIDDEN);

            double set4Score = assessment.MeVaDo("RES10", 0)
                + assessment.MeVaDo("RES11", 0);

            subs.Upsert("_RESSCORERANGESCORE_3_", set4Score.ToString("F0"));
            if (set4Score >= 4)
                isAllHidden = false;
            else
                subs.Upsert("_RESSCORERANGE_3_", CLASS_HIDDEN);

            double set5Score = assessment.MeVaDo("RES12", 0)
                + assessment.MeVaDo("RES13", 0);

            subs.Upsert("_RESSCORERANGESCORE_4_", set5Score.ToString("F0"));
            if (set5Score >= 4)
                isAllHidden = false;
            else
                subs.Upsert("_RESSCORERANGE_4_", CLASS_HIDDEN);

            // Groups 5 to 7 sum three questions but use a cut-off of 5, not 6, so one Yes among
            // two Sometimes answers (1 + 2 + 2 = 5) still reaches it and keeps the range shown.
            double set6Score = assessment.MeVaDo("RES14", 0)
                + assessment.MeVaDo("RES15", 0)
                + assessment.MeVaDo("RES16", 0);

            subs.Upsert("_RESSCORERANGESCORE_5_", set6Score.ToString("F0"));
            if (set6Score >= 5)
                isAllHidden = false;
            else
                subs.Upsert("_RESSCORERANGE_5_", CLASS_HIDDEN);

            double set7Score = assessment.MeVaDo("RES17", 0)
                + assessment.MeVaDo("RES18", 0)
                + assessment.MeVaDo("RES19", 0);

            subs.Upsert("_RESSCORERANGESCORE_6_", set7Score.ToString("F0"));
            if (set7Score >= 5)
                isAllHidden = false;
            else
                subs.Upsert("_RESSCORERANGE_6_", CLASS_HIDDEN);

            double set8Score = assessment.MeVaDo("RES20", 0)
                + assessment.MeVaDo("RES21", 0)
                + assessment.MeVaDo("RES22", 0);

            subs.Upsert("_RESSCORERANGESCORE_7_", set8Score.ToString("F0"));
            if (set8Score >= 5)
                isAllHidden = false;
            else
                subs.Upsert("_RESSCORERANGE_7_", CLASS_HIDDEN);

            // The summary key is added only when no group reached its cut-off; if any group did,
            // nothing is written under _HIDE_RESSUM_.
            if (isAllHidden)
            {
                subs.Upsert("_HIDE_RESSUM_", CLASS_HIDDEN);
            }

            //level
            switch (GetRiskLevel(assessment))
            {
                // These three cases match the three values GetRiskLevel returns, so exactly one
                // label is written. The label text is a fixed English word, whatever language the
                // questions are shown in.
                case 0:
                    subs.Upsert("_RESRISKLEVEL_", "Low");
                    break;
                case 1:
                    subs.Upsert("_RESRISKLEVEL_", "Medium");
                    break;
                case 2:
                    subs.Upsert("_RESRISKLEVEL_", "High");
                    break;
            }

            // F0 writes the overall total without decimal places, in the same format as the
            // per-group totals above.
            subs.Upsert("_RESILIENCYSCORE_", GetScore(assessment).ToString("F0"));

            return subs;
        }

        /// <summary>
        /// Adds, for every entry in Questions, the value MeVaDo returns for its id with 0 as the
        /// second argument. With the 22 questions above all answered No this gives 66, and all
        /// answered Yes gives 22.
        /// </summary>
        public override double GetScore(Assessment assessment)
        {
            return Questions.Sum(q => assessment.MeVaDo(q.Id, 0));
        }
    }
}
