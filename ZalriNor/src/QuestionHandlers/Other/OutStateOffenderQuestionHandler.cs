/*
 * Defines six English and Spanish questions about out-of-state court or supervision requirements,
 * then turns the stored answers into text. The constructor registers the questions through
 * AddQuestion. FinalizeAssessment and GetSubs both walk Questions and convert each answer with
 * GetAnswerTextForSubs. FinalizeAssessment hands the texts to assessment.SA inside App.RealmWrite,
 * while GetSubs returns them in a new JObject keyed by underscore-wrapped ids. Both add a
 * CLASS_HIDDEN marker for the reminder under the same test on the value of OUTSTATEOFFENDER1.
 */
using ZalriNor.Constants;
using static ZalriNor.Data.Utils;
using ZalriNor.Extensions;
using ZalriNor.Models.Question;
using ZalriNor.Models.Realm;
using Newtonsoft.Json.Linq;

namespace ZalriNor.QuestionHandlers.Other
{
    public class OutStateOffenderQuestionHandler : AbstractPelvomexQuestionHandler
    {

        public OutStateOffenderQuestionHandler()
        {
            // Three-option horizontal list used only by OUTSTATEOFFENDER3, with 0 as N/A, 1 as No
            // and 2 as Yes. The Spanish labels match the English except that Yes becomes Sí. The
            // N/A choice gives people outside the prompt's "DUI offenders only" group an answer.
            var extraValues = new AnswerValueList(QuestionType.LIST_HORIZONTAL).Add(new ValuePair(0).AddText(LANG.EN, "N/A").AddText(LANG.ES, "N/A"))
                                                                                .Add(new ValuePair(1).AddText(LANG.EN, "No").AddText(LANG.ES, "No"))
                                                                                .Add(new ValuePair(2).AddText(LANG.EN, "Yes").AddText(LANG.ES, "Sí"));

            // This is the only question whose value drives logic in this class: any value other
            // than 1 from MeVaInt hides the reminder in both FinalizeAssessment and GetSubs.
            AddQuestion(new PelvomexQuestion("OUTSTATEOFFENDER1", YesNo).AddTitle(LANG.EN, "Treatment Requirement")
                                                                      .AddTitle(LANG.ES, "Requisito de tratamiento")
                                                                      .AddText(LANG.EN, "Are you applying for treatment because of a current requirement to attend a treatment program in Colorado by any court, department of corrections, state board of parole, probation department, parole division, adult diversion program, or any other similar entity or program in another state?")
                                                                      .AddText(LANG.ES, "¿Está solicitando tratamiento debido a un requisito actual para asistir a un programa de tratamiento en Colorado por parte de cualquier corte, departamento de correcciones, junta estatal de libertad condicional, departamento de libertad condicional, división de libertad condicional, programa de desviación para adultos o cualquier otra entidad o programa similar en otro estado?"));

            // The hint is added in both languages next to the prompt. This answer is only
            // converted to text and affects no branching here.
            AddQuestion(new PelvomexQuestion("OUTSTATEOFFENDER2", YesNo).AddTitle(LANG.EN, "Treatment Supervision")
                                                                      .AddTitle(LANG.ES, "Supervisión de tratamiento")
                                                                      .AddText(LANG.EN, "Are you, or will you be under the supervision of a probation officer or parole officer in Colorado?")
                                                                      .AddText(LANG.ES, "¿Está o estará bajo la supervisión de un oficial de libertad condicional o un funcionario de libertad condicional en Colorado?")
                                                                      .AddHint(LANG.EN, "Note: if you do not have an assigned Colorado probation officer or parole officer, the Interstate Compact Office will be notified")
                                                                      .AddHint(LANG.ES, "Nota: si no tiene un oficial de libertad condicional de Colorado o un oficial de libertad condicional asignado, se notificará a la Oficina Compacta de la Interestatal."));

            AddQuestion(new PelvomexQuestion("OUTSTATEOFFENDER3", extraValues).AddTitle(LANG.EN, "Restoring Driving Privileges")
                                                                            .AddTitle(LANG.ES, "Restaurando los privilegios de conducir")
                                                                            .AddText(LANG.EN, "For DUI offenders only:\nAre you seeking education or treatment for the sole purpose of restoring your driving privileges as the result of an alcohol or drug related driving offense in another state but are not under a court order to do so?")
                                                                            .AddText(LANG.ES, "Solo para los infractores de DUI:\n¿Está buscando educación o tratamiento con el único propósito de restaurar sus privilegios de conducir como resultado de un delito de conducción relacionado con el alcohol o las drogas en otro estado pero no está bajo una orden judicial para hacerlo?"));

            // Questions 4 and 5 take free text and question 6 uses the PHONE type. Their answers
            // still pass through GetAnswerTextForSubs like every other question here.
            AddQuestion(new PelvomexQuestion("OUTSTATEOFFENDER4", QuestionType.TEXT).AddTitle(LANG.EN, "Supervisor Name")
                                                                                  .AddTitle(LANG.ES, "Nombre del supervisor")
                                                                                  .AddText(LANG.EN, "Please enter the NAME of your probation officer, parole officer, judge or diversion officer")
                                                                                  .AddText(LANG.ES, "Ingrese el NOMBRE de su oficial de libertad condicional, oficial de libertad condicional, juez u oficial de desviación"));

            AddQuestion(new PelvomexQuestion("OUTSTATEOFFENDER5", QuestionType.TEXT).AddTitle(LANG.EN, "Supervisor Address")
                                                                                  .AddTitle(LANG.ES, "Dirección del supervisor")
                                                                                  .AddText(LANG.EN, "Please enter the ADDRESS of your probation officer, parole officer, judge or diversion officer")
                                                                                  .AddText(LANG.ES, "Ingrese la DIRECCIÓN de su oficial de libertad condicional, oficial de libertad condicional, juez o funcionario de desviación"));

            AddQuestion(new PelvomexQuestion("OUTSTATEOFFENDER6", QuestionType.PHONE).AddTitle(LANG.EN, "Supervisor Number")
                                                                                   .AddTitle(LANG.ES, "Número de supervisor")
                                                                                   .AddText(LANG.EN, "Please enter the PHONE NUMBER of your probation officer, parole officer, judge or diversion officer")
                                                                                   .AddText(LANG.ES, "Ingrese el NÚMERO DE TELÉFONO de su oficial de libertad condicional, oficial de libertad condicional, juez o oficial de desviación"));
        }

        /// <summary>
        /// Does the same per-question conversion as GetSubs but passes an empty string instead of
        /// "N/A" as the second argument. It hands results to SA under the bare question id rather
        /// than returning them.
        /// </summary>
        public override void FinalizeAssessment(Assessment assessment)
        {
            // The per-question pass and the reminder flag both run inside the one delegate given
            // to App.RealmWrite.
            App.RealmWrite(() =>
            {
                Questions.ForEach(q => assessment.SA(q.Id, GetAnswerTextForSubs(assessment.Me(q.Id), "")));
                // Example: if MeVaInt returns 1, the block is skipped and no HIDEREMINDER entry is
                // written at all. Any other value, such as 0 or -1, leads to CLASS_HIDDEN being
                // set.
                if (assessment.MeVaInt("OUTSTATEOFFENDER1", -1) != 1)
                {
                    assessment.SA("HIDEREMINDER", AbstractPelvomexQuestionHandler.CLASS_HIDDEN);
                }
            });
        }

        /// <summary>
        /// Builds a fresh JObject on each call. Each question's text goes under its id wrapped in
        /// underscores, for example _OUTSTATEOFFENDER4_.
        /// </summary>
        public override JObject GetSubs(Assessment assessment)
        {
            var subs = new JObject();
            // Newtonsoft's JObject.Add throws when a key already exists. Question ids must
            // therefore stay unique, and none may be HIDEREMINDER, whose wrapped key can be added
            // below.
            Questions.ForEach(q => subs.Add("_" + q.Id + "_", GetAnswerTextForSubs(assessment.Me(q.Id), "N/A")));
            // Uses the same test as FinalizeAssessment, so the substitution and the HIDEREMINDER
            // value agree. When the value is 1, the key is left out rather than given some other
            // class.
            if (assessment.MeVaInt("OUTSTATEOFFENDER1", -1) != 1)
            {
                subs.Add("_HIDEREMINDER_", AbstractPelvomexQuestionHandler.CLASS_HIDDEN);
            }

            // The caller gets one entry per question plus at most one _HIDEREMINDER_ entry.
            // Nothing here keeps a reference to the object.
            return subs;
        }
    }
}
