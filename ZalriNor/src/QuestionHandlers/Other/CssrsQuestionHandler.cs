/*
 * Defines seven questions in English and Spanish: CSSRS1 to CSSRS6 are yes/no, and CSSRS7 asks
 * when behaviour happened using a four-code timing list. GetScore adds the MeVaDo values for every
 * question except CSSRS7. FinalizeAssessment writes the score, the CSSRS7 answer text and a
 * classification onto the assessment inside one App.RealmWrite call. GetSubs builds a JObject of
 * substitution keys with the same three values and repeats the classification rules, so the two
 * methods must be changed together.
 */
using System;
using ZalriNor.Constants;
using static ZalriNor.Data.Utils;
using ZalriNor.Models.Question;
using ZalriNor.Models.Realm;
using Newtonsoft.Json.Linq;
using Realms;
using System.Collections.Generic;
using System.Linq;

namespace ZalriNor.QuestionHandlers.Other
{
    public class CssrsQuestionHandler : AbstractPelvomexQuestionHandler
    {

        public CssrsQuestionHandler()
        {
            // Only CSSRS7 uses this list. Codes 0 to 2 get more recent and 3 means unknown, so
            // they are categories rather than severity points, which is why GetScore leaves CSSRS7
            // out.
            var timeQuestionAnswerList = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0)
                    .AddText(LANG.EN, "Over a year ago")
                    .AddText(LANG.ES, "Hace más de un año"))
                .Add(new ValuePair(1)
                    .AddText(LANG.EN, "Between three months and a year ago")
                    .AddText(LANG.ES, "Entre tres meses y un año atrás"))
                .Add(new ValuePair(2)
                    .AddText(LANG.EN, "Within the last three months")
                    .AddText(LANG.ES, "En los últimos tres meses"))
                .Add(new ValuePair(3)
                    .AddText(LANG.EN, "Don't know or not applicable")
                    .AddText(LANG.ES, "No sabe o no aplica"));

            AddQuestion(new PelvomexQuestion("CSSRS1", YesNo)
                .AddTitle(LANG.EN, "Wish to be Dead")
                .AddTitle(LANG.ES, "Deseo de estar Muerto(a)")
                .AddText(LANG.EN, "Have you wished you were dead or wished you could go to sleep and not wake up?")
                .AddText(LANG.ES, "¿Ha deseado estar muerto(a) o poder dormirse y no despertar?"));

            AddQuestion(new PelvomexQuestion("CSSRS2", YesNo)
                .AddTitle(LANG.EN, "Suicidal Thoughts")
                .AddTitle(LANG.ES, "Ideas Suicidas")
                .AddText(LANG.EN, "Have you actually had any thoughts of killing yourself?")
                .AddText(LANG.ES, "¿Ha tenido realmente la idea de suicidarse?"));

            AddQuestion(new PelvomexQuestion("CSSRS3", YesNo)
                .AddTitle(LANG.EN, "Suicidal Thoughts with Method")
                .AddTitle(LANG.ES, "Ideas Suicidas Con Método")
                .AddText(LANG.EN, "Have you been thinking about how you might kill yourself?")
                .AddText(LANG.ES, "¿Ha pensado en cómo llevaría esto a cabo?"));

            AddQuestion(new PelvomexQuestion("CSSRS4", YesNo)
                .AddTitle(LANG.EN, "Suicidal Intent")
                .AddTitle(LANG.ES, "Intento Suicidas ")
                .AddText(LANG.EN, "Have you had these thoughts and had some intention of acting on them?")
                .AddText(LANG.ES, "¿Ha tenido estas ideas y en cierto grado la intención de llevarlas a cabo?"));

            AddQuestion(new PelvomexQuestion("CSSRS5", YesNo)
                .AddTitle(LANG.EN, "Suicide Intent with Specific Plan")
                .AddTitle(LANG.ES, "Intento Suicidas Con Plan Específico")
                .AddText(LANG.EN, "Have you started to work out or worked out the details of how to kill yourself? Do you intend to carry out this plan?")
                .AddText(LANG.ES, "¿Ha comenzado a elaborar o ha elaborado los detalles sobre cómo suicidarse? ¿Tiene intenciones de llevar a cabo este plan?"));

            AddQuestion(new PelvomexQuestion("CSSRS6", YesNo)
                .AddTitle(LANG.EN, "Suicide Behavior Question")
                .AddTitle(LANG.ES, "Pregunta de Comportamiento Suicida")
                .AddText(LANG.EN, "Have you ever done anything, started to do anything, or prepared to do anything to end your life?")
                .AddText(LANG.ES, "¿Ha hecho algo usted, comenzado a hacer algo o se has preparado para hacer algo para terminar su vida?"));

            AddQuestion(new PelvomexQuestion("CSSRS7", timeQuestionAnswerList)
                .AddTitle(LANG.EN, "How Long Ago")
                .AddTitle(LANG.ES, "¿Cuánto tiempo pasó?")
                .AddText(LANG.EN, "How long ago did you do any of these?")
                .AddText(LANG.ES, "¿Hace cuánto tiempo hiciste alguno de estos?"));
        }

        public override void FinalizeAssessment(Assessment assessment)
        {
            App.RealmWrite(() =>
            {
                // F0 formats with no decimal places, so a score of 3.0 is stored as "3".
                assessment.SA("SCORE_CSSRS", "" + GetScore(assessment).ToString("F0"));

                // Stores the CSSRS7 answer text under the key CSSRS7, with "N/A" given as the
                // second argument to GetAnswerTextForSubs.
                assessment.SA("CSSRS7", GetAnswerTextForSubs(assessment.Me("CSSRS7"), "N/A"));

                // Ideation means any of CSSRS1 to CSSRS5 has a MeVaDo value of exactly 1.
                // FirstOrDefault gives null when none does, and only that null check is used
                // afterwards.
                var suicideIdeationVal = Questions.FirstOrDefault(q => new List<string>
                {
                    "CSSRS1",
                    "CSSRS2",
                    "CSSRS3",
                    "CSSRS4",
                    "CSSRS5"
                }.Contains(q.Id) && assessment.MeVaDo(q.Id) == 1);

                // Behavior means CSSRS6 is exactly 1. A CSSRS7 timing code on its own does not
                // count.
                var suicideBehaviorVal = Questions.FirstOrDefault(q => q.Id == "CSSRS6" && assessment.MeVaDo(q.Id) == 1);

                // The combined case is tested first because either single check would otherwise
                // match and return. Each return leaves only the delegate, so "None" is written
                // only when neither flag is set. Example: CSSRS2 = 1 and CSSRS6 = 1 gives
                // "Suicidal Ideation & Suicidal Behavior", and CSSRS6 = 1 alone gives "Suicidal
                // Behavior".
                if (suicideBehaviorVal != null && suicideIdeationVal != null)
                {
                    assessment.SA("CLASSIFICATION", "Suicidal Ideation & Suicidal Behavior");
                    return;
                }
                if (suicideBehaviorVal != null)
                {
                    assessment.SA("CLASSIFICATION", "Suicidal Behavior");
                    return;
                }
                if (suicideIdeationVal != null)
                {
                    assessment.SA("CLASSIFICATION", "Suicidal Ideation");
                    return;
                }

                assessment.SA("CLASSIFICATION", "None");
            });
        }

        public override double GetScore(Assessment assessment)
        {
            // Example: if a yes is stored as 1, yes on CSSRS1, CSSRS2 and CSSRS6 gives 3 whatever
            // CSSRS7 holds, and six yes/no items limit the total to 0 through 6.
            return Questions.Where(q => !q.Id.Equals("CSSRS7")).Sum(q => assessment.MeVaDo(q.Id));
        }

        public override JObject GetSubs(Assessment assessment)
        {
            JObject subs = new JObject();
            Questions.ForEach(q =>
            {
                // Each question gets one key that carries its value, e.g. "_CSSRS2_1_". Because -1
                // is passed as MeVaDo's second argument here, whatever it returns is written into
                // the key, and every key maps to SELECTED_COLUMN.
                subs.Add("_" + q.Id + "_" + assessment.MeVaDo(q.Id, -1) + "_", SELECTED_COLUMN);
            });

            // This key does not clash with the "_CSSRS7_<value>_" key from the loop. JObject.Add
            // throws on a duplicate name, so every key added here must be distinct.
            subs.Add("_CSSRS7_", GetAnswerTextForSubs(assessment.Me("CSSRS7"), "N/A"));
            subs.Add("_SCORE_CSSRS_", "" + GetScore(assessment).ToString("F0"));

            // These are the same rules and order as in FinalizeAssessment, but an else-if chain
            // replaces the early returns so that exactly one _CLASSIFICATION_ key is added.
            var suicideIdeationVal = Questions.FirstOrDefault(q => new List<string>
            {
                "CSSRS1",
                "CSSRS2",
                "CSSRS3",
                "CSSRS4",
                "CSSRS5"
            }.Contains(q.Id) && assessment.MeVaDo(q.Id) == 1);

            var suicideBehaviorVal = Questions.FirstOrDefault(q => q.Id == "CSSRS6" && assessment.MeVaDo(q.Id) == 1);

            if (suicideBehaviorVal != null && suicideIdeationVal != null)
            {
                subs.Add("_CLASSIFICATION_", "Suicidal Ideation & Suicidal Behavior");
            }
            else if (suicideBehaviorVal != null)
            {
                subs.Add("_CLASSIFICATION_", "Suicidal Behavior");
            }
            else if (suicideIdeationVal != null)
            {
                subs.Add("_CLASSIFICATION_", "Suicidal Ideation");
            }
            else
            {
                subs.Add("_CLASSIFICATION_", "None");
            }

            return subs;
        }
    }
}
