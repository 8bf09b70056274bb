/*
 * Defines an eight-statement survey that shares one five-point agreement scale, worded in English
 * and Spanish, and totals the answers into a single score. The constructor builds the scale once
 * and passes each statement with it to AddQuestion. GetScore later adds up whatever values the
 * assessment holds.
 */
using ZalriNor.Constants;
using ZalriNor.Extensions;
using ZalriNor.Models.Question;
using ZalriNor.Models.Realm;
using System.Linq;

namespace ZalriNor.QuestionHandlers.Options
{
    /// <summary>
    /// Only the question set and GetScore are supplied here; every other handler behaviour comes
    /// from AbstractPelvomexQuestionHandler.
    /// </summary>
    public class PatientSatisfactionSurveyQuestionHandler : AbstractPelvomexQuestionHandler
    {
        /// <summary>
        /// The single opts instance is passed to all eight questions, so editing a label or value
        /// here changes the scale for every statement at once. Values run from 5 for Strongly Agree
        /// down to 1 for Strongly Disagree, listed in that descending order, and each value carries
        /// both an EN and an ES label.
        /// </summary>
        public PatientSatisfactionSurveyQuestionHandler() 
        {
            //answer
            AnswerValueList opts = new AnswerValueList(QuestionType.LIST_HORIZONTAL)
                .Add(new ValuePair(5).AddText(LANG.EN, "Strongly Agree").AddText(LANG.ES, "Muy de acuerdo"))
                .Add(new ValuePair(4).AddText(LANG.EN, "Agree").AddText(LANG.ES, "De acuerdo"))
                .Add(new ValuePair(3).AddText(LANG.EN, "Neutral").AddText(LANG.ES, "Neutral"))
                .Add(new ValuePair(2).AddText(LANG.EN, "Disagree").AddText(LANG.ES, "En desacuerdo"))
                .Add(new ValuePair(1).AddText(LANG.EN, "Strongly Disagree").AddText(LANG.ES, "Muy en desacuerdo"))
                ;

            //questions
            AddQuestion(
                new PelvomexQuestion("PATSATISSURVEY1", opts)
                    .AddTitle(LANG.EN, "Simple to Use")
                    .AddTitle(LANG.ES, "Fácil de usar")
                    .AddText(LANG.EN, "It was simple to use the pelvomex system")
                    .AddText(LANG.ES, "Fue sencillo usar el sistema pelvomex")
                );
            // Each question repeats the same pattern: an id, the shared scale, then a title and a
            // statement text in each language, so a new question needs all four texts to match the
            // others.
            AddQuestion(
                 new PelvomexQuestion("PATSATISSURVEY2", opts)
                    .AddTitle(LANG.EN, "Easy to Learn")
                    .AddTitle(LANG.ES, "Fácil de aprender")
                    .AddText(LANG.EN, "It was easy to learn to use the pelvomex system")
                    .AddText(LANG.ES, "Fue fácil aprederel usar el sistema pelvomex")
                );
            AddQuestion(
                new PelvomexQuestion("PATSATISSURVEY3", opts)
                    .AddTitle(LANG.EN, "Interacting with the System")
                    .AddTitle(LANG.ES, "Interactuar con el sistema")
                    .AddText(LANG.EN, "The way I interact with the pelvomex system is pleasant")
                    .AddText(LANG.ES, "La forma de interactuar con el sistema pelvomex es agradable")
                );
            AddQuestion(
                new PelvomexQuestion("PATSATISSURVEY4", opts)
                    .AddTitle(LANG.EN, "Using the System")
                    .AddTitle(LANG.ES, "Usar el sistema")
                    .AddText(LANG.EN, "I like using the pelvomex system")
                    .AddText(LANG.ES, "Me gusta interactuar con el sistema pelvomex")
                );
            AddQuestion(
                new PelvomexQuestion("PATSATISSURVEY5", opts)
                    .AddTitle(LANG.EN, "Simple and Easy to Understand")
                    .AddTitle(LANG.ES, "Sencillo y fácil de entender")
                    .AddText(LANG.EN, "The pelvomex system is simple and easy to understand")
                    .AddText(LANG.ES, "El sistema pelvomex es sencillo y fácil entender")
                );
            AddQuestion(
                new PelvomexQuestion("PATSATISSURVEY6", opts)
                    .AddTitle(LANG.EN, "Comfortable Using the System")
                    .AddTitle(LANG.ES, "Comodidad de usar el sistema")
                    .AddText(LANG.EN, "I feel comfortable using the pelvomex system")
                    .AddText(LANG.ES, "Me siento cómodo(a) con usar el sistema pelvomex")
                );
            AddQuestion(
                new PelvomexQuestion("PATSATISSURVEY7", opts)
                    .AddTitle(LANG.EN, "Document Healthcare Services")
                    .AddTitle(LANG.ES, "Documentar los servicios de salud")
                    .AddText(LANG.EN, "pelvomex is an acceptable way to document healthcare services")
                    .AddText(LANG.ES, "Pelvomex es una forma aceptable de documentar los servicios de salud")
                );
            AddQuestion(
                new PelvomexQuestion("PATSATISSURVEY8", opts)
                    .AddTitle(LANG.EN, "Use Services Again")
                    .AddTitle(LANG.ES, "Utilizar servicios otra vez")
                    .AddText(LANG.EN, "I would use pelvomex services again")
                    .AddText(LANG.ES, "Yo usaría los servicios de pelvomex en el futuro")
                );
        }

        /// <summary>
        /// The total is taken over every entry in assessment.Measurements rather than over this
        /// handler's questions, with VaDo called with 0 for each entry. If the assessment holds
        /// exactly one answer per statement, the total ranges from 8 (all Strongly Disagree) to 40
        /// (all Strongly Agree). An assessment with no measurements gives 0.
        /// </summary>
        public override double GetScore(Assessment assessment)
        {
            return assessment.Measurements.Sum(m => m.VaDo(0));
        }
    }
}
