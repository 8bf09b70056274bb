/*
 * Defines a single pre-screening question, OBRIAPRESCREENING1, asking the reason for the visit as
 * a vertical list of 13 bilingual choices. Each choice is built as a ValuePair carrying a numeric
 * code plus English and Spanish text. The choices are then added to the answer list in a fixed
 * display order.
 */
using ZalriNor.Constants;
using ZalriNor.Models.Question;
namespace ZalriNor.QuestionHandlers.Telmedex
{
    public class TelmedexPreScreeningQuestionHandler : AbstractPelvomexQuestionHandler
    {
        public TelmedexPreScreeningQuestionHandler()
        {
            // The option27 to option39 variable names do not match the codes passed to ValuePair,
            // which run from 0 to 12.
            var option27 = new ValuePair(0).AddText(LANG.EN, "Pregnancy Test").AddText(LANG.ES, "Prueba de embarazo");
            var option28 = new ValuePair(1).AddText(LANG.EN, "Ultrasound").AddText(LANG.ES, "Ultrasonido");
            var option29 = new ValuePair(2).AddText(LANG.EN, "STI/STD Testing").AddText(LANG.ES, "Pruehas de ITS/ETS");
            var option30 = new ValuePair(3).AddText(LANG.EN, "Well-Women Visit").AddText(LANG.ES, "Visita de las mujeres");
            var option31 = new ValuePair(4).AddText(LANG.EN, "Abortion Consultation").AddText(LANG.ES, "Consulta sobre el aborto");
            var option32 = new ValuePair(5).AddText(LANG.EN, "Community Referrals").AddText(LANG.ES, "Referencias de la comunidad");
            var option33 = new ValuePair(6).AddText(LANG.EN, "Prenatal Care").AddText(LANG.ES, "Atención prenatal");
            var option34 = new ValuePair(7).AddText(LANG.EN, "Fertility Evaluation").AddText(LANG.ES, "Evaluación de fertilidad");
            // From here on, list position and code differ. The ninth choice, Walk-in Pregnancy
            // Test, carries 11, and Reversal Counseling carries 12. The next three choices carry
            // 8, 9 and 10, so an answer maps back to a choice by its code, not by its position.
            var option35 = new ValuePair(11).AddText(LANG.EN, "Walk-in Pregnancy Test").AddText(LANG.ES, "Prueba de embarazo sin cita previa");
            var option36 = new ValuePair(12).AddText(LANG.EN, "Reversal Counseling ").AddText(LANG.ES, "Consejería de reversión");
            var option37 = new ValuePair(8).AddText(LANG.EN, "Natural Family Planning (NFP) Consultation").AddText(LANG.ES, "Consulta sobre planificación familiar natural(PNF)");
            var option38 = new ValuePair(9).AddText(LANG.EN, "Infertility Consultation").AddText(LANG.ES, "Evaluación de infertilidad");
            var option39 = new ValuePair(10).AddText(LANG.EN, "First Postpartum Visit").AddText(LANG.ES, "Primera visita posparto");

            // The Add order sets the display order: codes 0 to 7, then 11, 12, 8, 9, 10.
            var values = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(option27).Add(option28).Add(option29).Add(option30).Add(option31).Add(option32).Add(option33)
                .Add(option34).Add(option35).Add(option36).Add(option37).Add(option38).Add(option39);

            AddQuestion(new PelvomexQuestion("OBRIAPRESCREENING1", values)
              .AddText(LANG.EN, "What brings you here today?")
              .AddText(LANG.ES, "¿Que te trae aquí hoy?"));
        }
    }
}
