/*
 * Defines seven English and Spanish Pain Disability Index questions, one per area of daily life,
 * all on the ZeroTenHorizontal scale, and totals their values into one score. After adding the
 * questions, the constructor gives every question the same slider labels and rating hint. GetScore
 * sums the values returned by MeVaDo. FinalizeAssessment hands that total to SA inside
 * App.RealmWrite as a whole-number string. GetSubs returns each question's value plus the total as
 * strings in a new JObject.
 */
using System.Linq;
using ZalriNor.Constants;
using static ZalriNor.Data.Utils;
using ZalriNor.Models.Question;
using ZalriNor.Models.Realm;
using Newtonsoft.Json.Linq;

namespace ZalriNor.QuestionHandlers.Other
{
    public class PainDisabilityIndexQuestionHandler : AbstractPelvomexQuestionHandler
    {

        public PainDisabilityIndexQuestionHandler()
        {
            // Each question repeats its title as its main text and puts the category description
            // in the secondary text. All seven share ZeroTenHorizontal, so GetScore can add their
            // values directly without rescaling.
            AddQuestion(new PelvomexQuestion("PADIIN1", ZeroTenHorizontal).AddTitle(LANG.EN, "Family/Home Responsibilities")
                                                                        .AddTitle(LANG.ES, "Responsabilidades de la familia / hogar")
                                                                        .AddText(LANG.EN, "Family/Home Responsibilities")
                                                                        .AddText(LANG.ES, "Responsabilidades de la familia / hogar")
                                                                        .AddSecondaryText(LANG.EN, "This category refers to activities of the home or family. It includes chores or duties performed around the house (e.g. yard work) and errands or favors for other family members (e.g. driving the children to school)")
                                                                        .AddSecondaryText(LANG.ES, "Esta categoría se refiere a las actividades del hogar o de la familia. Incluye tareas o tareas realizadas en la casa (por ejemplo, trabajo de jardinería) y recados o favores para otros miembros de la familia (por ejemplo, llevar a los niños a la escuela)"));

            AddQuestion(new PelvomexQuestion("PADIIN2", ZeroTenHorizontal).AddTitle(LANG.EN, "Recreation")
                                                                        .AddTitle(LANG.ES, "Recreación")
                                                                        .AddText(LANG.EN, "Recreation")
                                                                        .AddText(LANG.ES, "Recreación")
                                                                        .AddSecondaryText(LANG.EN, "This disability includes hobbies, sports, and other similar leisure time activities.")
                                                                        .AddSecondaryText(LANG.ES, "Esta discapacidad incluye pasatiempos, deportes y otras actividades de ocio similares."));

            AddQuestion(new PelvomexQuestion("PADIIN3", ZeroTenHorizontal).AddTitle(LANG.EN, "Social Activity")
                                                                        .AddTitle(LANG.ES, "Actividad social")
                                                                        .AddText(LANG.EN, "Social Activity")
                                                                        .AddText(LANG.ES, "Actividad social")
                                                                        .AddSecondaryText(LANG.EN, "This category refers to activities, which involve participation with friends and acquaintances other than family members. It includes parties, theater, concerts, dining out, and other social functions.")
                                                                        .AddSecondaryText(LANG.ES, "Esta categoría se refiere a las actividades, que involucran la participación de amigos y conocidos que no sean miembros de la familia. Incluye fiestas, teatro, conciertos, restaurantes y otras funciones sociales."));

            AddQuestion(new PelvomexQuestion("PADIIN4", ZeroTenHorizontal).AddTitle(LANG.EN, "Occupation")
                                                                        .AddTitle(LANG.ES, "Ocupación")
                                                                        .AddText(LANG.EN, "Occupation")
                                                                        .AddText(LANG.ES, "Ocupación")
                                                                        .AddSecondaryText(LANG.EN, "This category refers to activities that are part of or directly related to one’s job. This includes non-paying jobs as well, such as that of a housewife or volunteer.")
                                                                        .AddSecondaryText(LANG.ES, "Esta categoría se refiere a las actividades que son parte o están directamente relacionadas con el trabajo de uno. Esto también incluye trabajos que no pagan, como el de un ama de casa o un voluntario."));

            AddQuestion(new PelvomexQuestion("PADIIN5", ZeroTenHorizontal).AddTitle(LANG.EN, "Sexual Behavior")
                                                                        .AddTitle(LANG.ES, "Comportamiento sexual")
                                                                        .AddText(LANG.EN, "Sexual Behavior")
                                                                        .AddText(LANG.ES, "Comportamiento sexual")
                                                                        .AddSecondaryText(LANG.EN, "This category refers to the frequency and quality of one’s sex life.")
                                                                        .AddSecondaryText(LANG.ES, "Esta categoría se refiere a la frecuencia y calidad de la vida sexual."));

            AddQuestion(new PelvomexQuestion("PADIIN6", ZeroTenHorizontal).AddTitle(LANG.EN, "Self Care")
                                                                        .AddTitle(LANG.ES, "Autocuidado")
                                                                        .AddText(LANG.EN, "Self Care")
                                                                        .AddText(LANG.ES, "Autocuidado")
                                                                        .AddSecondaryText(LANG.EN, "This category includes activities, which involve personal maintenance and independent daily living (e.g. taking a shower, driving, getting dressed, etc.)")
                                                                        .AddSecondaryText(LANG.ES, "Esta categoría incluye actividades, que incluyen el mantenimiento personal y la vida diaria independiente (por ejemplo, tomar una ducha, conducir, vestirse, etc.)"));

            // Last of the seven questions. The loop below runs over Questions as it stands at that
            // point, so a question added after the loop would not get the shared slider labels or
            // hint.
            AddQuestion(new PelvomexQuestion("PADIIN7", ZeroTenHorizontal).AddTitle(LANG.EN, "Life-Support Activities")
                                                                        .AddTitle(LANG.ES, "Actividades de soporte vital")
                                                                        .AddText(LANG.EN, "Life-Support Activities")
                                                                        .AddText(LANG.ES, "Actividades de soporte vital")
                                                                        .AddSecondaryText(LANG.EN, "This category refers to basic life supporting behaviors such as eating, sleeping and breathing.")
                                                                        .AddSecondaryText(LANG.ES, "Esta categoría se refiere a los comportamientos básicos que sustentan la vida, como comer, dormir y respirar."));

            Questions.ForEach(q =>
            {
                // Every question gets the same slider labels in each language, "No Disability" and
                // "Worst Disability" in English, with null passed as the middle argument.
                q.AddSliderHint(LANG.EN, "No Disability", null, "Worst Disability");
                q.AddSliderHint(LANG.ES, "Sin discapacidad", null, "Peor discapacidad");
                // One shared hint serves all seven questions, since each asks for the same kind of
                // rating applied to a different activity.
                q.AddHint(LANG.EN, "Rate the level of disability that pain has caused you for this activity");
                q.AddHint(LANG.ES, "Califica el nivel de discapacidad que el dolor te ha causado para esta actividad.");
            });
        }


        /// <summary>
        /// Stores the total under SCORE_PDI as a string with no decimal places. GetSubs exposes the
        /// same total under the differently spelled key _SCOREPDI_.
        /// </summary>
        public override void FinalizeAssessment(Assessment assessment)
        {
            App.RealmWrite(() =>
            {
                // Example: answers of 3, 0, 5, 2, 10, 1 and 4 sum to 25.0, which "F0" formats as
                // "25".
                assessment.SA("SCORE_PDI", GetScore(assessment).ToString("F0"));
            });
        }

        /// <summary>
        /// A plain sum with no weighting or averaging: if every answer lies between 0 and 10, the
        /// total lies between 0 and 70. FinalizeAssessment and GetSubs both read the score through
        /// this method.
        /// </summary>
        public override double GetScore(Assessment assessment)
        {
            // MeVaDo is called here with no second argument, unlike in GetSubs. An empty Questions
            // list would give a total of 0.
            return Questions.Sum(q => assessment.MeVaDo(q.Id));
        }

        /// <summary>
        /// Returns one entry per question plus the total. Unlike the out-of-state handler, the
        /// question keys here are bare ids such as PADIIN3 and are not wrapped in underscores.
        /// </summary>
        public override JObject GetSubs(Assessment assessment)
        {
            var subs = new JObject();
            Questions.ForEach(q =>
            {
                // Here -1 is passed as MeVaDo's second argument, which GetScore does not do, so
                // the per-question strings and the total come from different MeVaDo calls. A value
                // of 7.0 becomes "7".
                subs.Add($"{q.Id}", assessment.MeVaDo(q.Id, -1).ToString("F0"));
            });

            // The total is recomputed through GetScore rather than summed from the strings above.
            // JObject.Add would throw if any question id were ever _SCOREPDI_.
            subs.Add("_SCOREPDI_", $"{GetScore(assessment):F0}");

            // The caller gets seven question entries and one score entry in a new object built on
            // each call.
            return subs;
        }
    }
}
