/*
 * Builds a screening form of fourteen questions on hepatitis and tuberculosis risk, and turns the
 * stored answers into four _IDMSDIAG_n_ flags. The constructor registers thirteen YesNo questions
 * and one multi-select question, IDMS9. The items checked under IDMS9 are stored under their own
 * IDMSPAST ids. FinalizeAssessment writes the raised flags onto the assessment inside a realm
 * write. GetSubs works the same flags out again, adds a key for each answer, and returns them all
 * in a JObject. The grouping of question ids into flags is written out in both methods, so
 * changing a group means editing both.
 */
using ZalriNor.Constants;
using static ZalriNor.Data.Utils;
using ZalriNor.Extensions;
using ZalriNor.Models.Question;
using ZalriNor.Models.Realm;
using Newtonsoft.Json.Linq;
using System;
using System.Linq;

namespace ZalriNor.QuestionHandlers.Other {
    /// <summary>
    /// Its only field is q9Multi; both overrides read everything else from the assessment passed to
    /// them and recompute their results on every call.
    /// </summary>
    public class IdmsQuestionHandler : AbstractPelvomexQuestionHandler {
        
        /// <summary>
        /// Items of question IDMS9. Each checked item is stored under its own id (IDMSPAST1..9),
        /// not under IDMS9. Each item carries 1 as its "on" value. LastItemRemovesAll is off, since
        /// the last item (IDMSPAST9) is a real risk factor that may be checked with the others.
        /// </summary>
        readonly MultipleChoiceList q9Multi = new MultipleChoiceList(new MultipleChoiceListOptions {
            LastItemRemovesAll = false
        })
            .Add(new PelvomexQuestion("IDMSPAST1").AddText(LANG.EN, "Close contact with active TB")
            .AddText(LANG.ES, "Contacto cercano con TB presente"), 1)
            .Add(new PelvomexQuestion("IDMSPAST2").AddText(LANG.EN, "Medical condition that increases risk of TB disease (e.g., HIV, other immune disorders, diabetes, silicosis,[black lung] or coal miners disease}, bleeding/clotting disorders, specific malignancies, kidney failure, etc.)")
            .AddText(LANG.ES, "Condición medica que aumenta el riesgo de la enfermedad de TB (por ejemplo, VIH, otras anomalías inmunes, diabetes, silicosis, pulmón negro o enfermedad de minero) anomalías de sangramiento/ coagulación, tumores específicos, fallo renal, etc.)"), 1)
            .Add(new PelvomexQuestion("IDMSPAST3").AddText(LANG.EN, "Abnormal chest x-ray showing fibrotic lesions")
            .AddText(LANG.ES, "Rayos x anormales con presencia de lesiones fibróticas."), 1)
            .Add(new PelvomexQuestion("IDMSPAST4").AddText(LANG.EN, "Resident or employee of a high risk group setting (e.g., correctional facilities, nursing homes, mental institutions, homeless shelters, residential treatment, etc.)")
            .AddText(LANG.ES, "Residente o empleado en un grupo de alto riesgo (por ejemplo, correccional, acilo de enfermería, institución mental, lugar de refugio, lugar de tratamiento, etc.)"), 1)
            .Add(new PelvomexQuestion("IDMSPAST5").AddText(LANG.EN, "Health care worker or volunteer who serves high-risk clients")
            .AddText(LANG.ES, "Auxiliar medico o voluntario que presta servicios a clientes de alto riesgo"), 1)
            .Add(new PelvomexQuestion("IDMSPAST6").AddText(LANG.EN, "Foreign-born person who has arrived within the last five years from countries that have a high TB incidence or prevalence (e.g., most countries in Africa, Asia, Latin America, Eastern Europe, and Russia)")
            .AddText(LANG.ES, "Persona nacida en el extranjero que ha ingresado al país en los últimos cinco años de países con prevalencia de TB o altos caso de TB (por ejemplo, la mayor parte de países en África, Asia, Latino América, Este de Europa, Rusia)"), 1)
            .Add(new PelvomexQuestion("IDMSPAST7").AddText(LANG.EN, "Person from a medically underserved, low-income population")
            .AddText(LANG.ES, "Persona de una población de bajos ingresos o precaria de cuidado medico"), 1)
            .Add(new PelvomexQuestion("IDMSPAST8").AddText(LANG.EN, "Member of a high-risk racial, ethnic, or other minority population with an increased prevalence of TB (e.g Asian and Pacific Islanders, Hispanics, African - Americans, Native Americans, migrant farm workers, homeless persons)")
            .AddText(LANG.ES, "Miembro de un grupo con alto riesgo de prevalencia de TB, raza, etnicidad, u otro grupo de minoría (por ejemplo, Asiáticos, Isla del Pacífico, Hispanos, Americanos, Africanos, Americanos Nativos, trabajadores del campo, personas sin refugio)"), 1)
            .Add(new PelvomexQuestion("IDMSPAST9").AddText(LANG.EN, "History of inadequately treated TB")
            .AddText(LANG.ES, "Historia o tratamiento inadecuado de TB"), 1);
        /// <summary>
        /// Field initializers run before this body, so q9Multi is already built when IDMS9 is
        /// registered below.
        /// </summary>
        public IdmsQuestionHandler() {
            AddQuestion(new PelvomexQuestion("IDMS1", YesNo).AddTitle(LANG.EN, "Transplant or Transfusion History")
            .AddTitle(LANG.ES,"Historial de trasplantes o transfusiones")
            .AddText(LANG.EN, "Have you been a recipient of a blood transfusion or organ transplant prior to 1992 (includes receiving blood during birth or other surgical procedures)?")
            .AddText(LANG.ES, "¿Ha sido usted un recipiente de transfusión de sangre o trasplante de un órgano antes del año 1992? (Incluya transfusión de sangre durante su nacimiento o procedimiento quirúrgico)."));
            AddQuestion(new PelvomexQuestion("IDMS2", YesNo).AddTitle(LANG.EN, "Long-term Hemodialysis")
            .AddTitle(LANG.ES, "Hemodiálisis a largo plazo")
            .AddText(LANG.EN, "Have you ever been or are you now on long-term hemodialysis (blood cleansing)?")
            .AddText(LANG.ES,"¿Ha tenido o actualmente se encuentra bajo largo plazo de hemiálisis (proceso de limpieza de sangre)?"));
            AddQuestion(new PelvomexQuestion("IDMS3", YesNo).AddTitle(LANG.EN, "Recipient of Clotting Factor")
            .AddTitle(LANG.ES,"Receptor del factor de coagulación")
            .AddText(LANG.EN, "Are you a recipient of clotting factor made prior to 1987?")
            .AddText(LANG.ES, "¿Es usted un recipiente del factor de coagulación antes del año 1987?"));
            AddQuestion(new PelvomexQuestion("IDMS4", YesNo).AddTitle(LANG.EN, "Exposure to Infected Blood")
            .AddTitle(LANG.ES,"Exposición a sangre infectada")
            .AddText(LANG.EN, "Have you ever been stuck by a needle or anything sharp that was likely to have been contaminated with hepatitis C- infected blood?")
            .AddText(LANG.ES, "¿Alguna vez fue inyectado con una jeringa o algo punzante que quizás contenía sangre infectado con hepatitis C?"));
            AddQuestion(new PelvomexQuestion("IDMS5", YesNo).AddTitle(LANG.EN, "Maternal Health History")
            .AddTitle(LANG.ES,"Historia de la salud materna")
            .AddText(LANG.EN, "Were you born to a mother who had hepatitis?")
            .AddText(LANG.ES, "¿Nació usted de una madre infectada con hepatitis?"));
            AddQuestion(new PelvomexQuestion("IDMS6", YesNo).AddTitle(LANG.EN, "Abnormal Liver Function or Liver Disease")
            .AddTitle(LANG.ES,"Función hepática anormal o enfermedad hepática")
            .AddText(LANG.EN, "Have you ever had symptoms of liver disease or abnormal liver function/enzyme tests?")
            .AddText(LANG.ES, "¿Alguna vez a padecido de síntomas de enfermedades del hígado o funciones anormales del mismo/análisis de enzima?"));
            AddQuestion(new PelvomexQuestion("IDMS7", YesNo).AddTitle(LANG.EN, "Sexual Partner History")
            .AddTitle(LANG.ES,"Historia de la pareja sexual")
            .AddText(LANG.EN, "Have any of your sexual partners been infected with hepatitis B or C?")
            .AddText(LANG.ES, "¿Alguna de sus parejas sexuales ha sido infectada con hepatitis B o C?"));
            AddQuestion(new PelvomexQuestion("IDMS8", YesNo).AddTitle(LANG.EN, "Tattooing or Body Piercing")
            .AddTitle(LANG.ES,"Tatuajes o piercings en el cuerpo")
            .AddText(LANG.EN, "Have you been the recipient of tattooing or body piercing in unsanitary conditions (e.g. unsterile needles)?")
            .AddText(LANG.ES, "¿Ha sido usted un recipiente de tatuajes o agujeros corporales en lugares de condiciones insalubres (por ejemplo, agujas sin esterilascón)?"));
            // IDMS9 is the only question that takes q9Multi as its answer type, and both overrides
            // read its answers back by the IDMSPAST ids, never by IDMS9.
            AddQuestion(new PelvomexQuestion("IDMS9", q9Multi).AddTitle(LANG.EN, "Mark all that Apply")
            .AddTitle(LANG.ES,"Marque todo lo que corresponda")
            .AddText(LANG.EN, "Mark all of the following that currently apply to you or that applied to you in the past.")
            .AddText(LANG.ES,"Indique los factores que están actualmente presentes o estuvieron presentes en el futuro."));
            AddQuestion(new PelvomexQuestion("IDMS10", YesNo).AddTitle(LANG.EN, "Cough for More Than Three Weeks")
            .AddTitle(LANG.ES,"Tos por más de tres semanas")
            .AddText(LANG.EN, "Have you had a cough for more than three weeks?")
            .AddText(LANG.ES, "¿Ha padecido de tos por mas de tres semanas?"));
            AddQuestion(new PelvomexQuestion("IDMS11", YesNo).AddTitle(LANG.EN, "Coughed Up Blood")
            .AddTitle(LANG.ES,"Tos con sangre")
            .AddText(LANG.EN, "Have you coughed up blood/colored mucous?")
            .AddText(LANG.ES, "¿Ha tosido sangre o flema colorida?"));
            AddQuestion(new PelvomexQuestion("IDMS12", YesNo).AddTitle(LANG.EN, "Swollen, Non-Tender Lymph Nodes")
            .AddTitle(LANG.ES,"Inflamación, ganglios linfáticos no sensibles")
            .AddText(LANG.EN, "Do you have swollen, non-tender lymph nodes?")
            .AddText(LANG.ES, "¿Tiene inflamación o sensitividad en los ganglios linfáticos?"));
            AddQuestion(new PelvomexQuestion("IDMS13", YesNo).AddTitle(LANG.EN, "Loss of Appetite or Weight Loss")
            .AddTitle(LANG.ES,"Pérdida de apetito o pérdida de peso")
            .AddText(LANG.EN, "Have you had a prolonged loss of appetite or unexplained weight loss of ten pounds or more?")
            .AddText(LANG.ES, "¿Ha perdido el apetito por largo tiempo o a perdido de peso de diez libras o mas sin razón?"));
            AddQuestion(new PelvomexQuestion("IDMS14", YesNo).AddTitle(LANG.EN, "Fevers or Nigh Sweats")
            .AddTitle(LANG.ES,"Fiebres y sudores nocturnos")
            .AddText(LANG.EN, "Have you had recurrent fevers or heavy night sweats for more than three weeks?")
            .AddText(LANG.ES, "¿Ha padecido de recurrentes fiebres o fuerte perspiracion durante la noche por mas de tres semanas?"));
        }

        /// <summary>
        /// Groups: flag 0 is IDMS1–IDMS7, flag 1 is IDMS8, flag 2 is any checked IDMS9 item, and
        /// flag 3 is IDMS10–IDMS14. Each flag is set to SELECTED_ROW only when its group has a
        /// match. A flag with no match is not written here, so any earlier value on the assessment
        /// stays as it was.
        /// </summary>
        public override void FinalizeAssessment(Assessment assessment) {
            // Every SA call sits inside the delegate given to App.RealmWrite; moving one outside
            // it would take that write out of the block.
            App.RealmWrite(() => {
                // Flag 2 needs at least one IDMSPAST item whose stored Value equals its On value
                // formatted with no decimals. With On set to 1 the text compared is "1", so a
                // stored "1" matches while "1.0" or "0" does not. The null check skips items with
                // nothing stored.
                if (q9Multi.Items.Any(i => assessment.Me(i.q.Id) != null && assessment.Me(i.q.Id).Value.Equals(string.Format("{0:F0}", i.On)))) {
                    assessment.SA("_IDMSDIAG_2_", SELECTED_ROW);
                }
                // FirstOrDefault(...) != null acts as an Any test here: one of IDMS1–IDMS7 with
                // VaDo(0) equal to 1 is enough to raise flag 0.
                if (assessment.Measurements.FirstOrDefault(m => new System.Collections.Generic.List<string>() { "IDMS1", "IDMS2", "IDMS3", "IDMS4", "IDMS5", "IDMS6", "IDMS7"}.Contains(m.Name) && m.VaDo(0) == 1) != null) {
                    assessment.SA("_IDMSDIAG_0_", SELECTED_ROW);
                }
                // Flag 1 depends on IDMS8 alone.
                if (assessment.Measurements.FirstOrDefault(m => new System.Collections.Generic.List<string>() { "IDMS8"}.Contains(m.Name) && m.VaDo(0) == 1) != null) {
                    assessment.SA("_IDMSDIAG_1_", SELECTED_ROW);
                }
                // IDMS9 is in none of these id lists, because its answers live under the IDMSPAST
                // ids and are handled by the check for flag 2.
                if (assessment.Measurements.FirstOrDefault(m => new System.Collections.Generic.List<string>() { "IDMS10", "IDMS11", "IDMS12", "IDMS13", "IDMS14"}.Contains(m.Name) && m.VaDo(0) == 1) != null) {
                    assessment.SA("_IDMSDIAG_3_", SELECTED_ROW);
                }
            });
        }

        /// <summary>
        /// Builds a new JObject instead of starting from base.GetSubs. It holds one key per
        /// question, one per checked IDMS9 item and one per raised flag. JObject.Add throws when
        /// the key is already present, so every key added with plain Add must be unique in this
        /// object.
        /// </summary>
        public override JObject GetSubs(Assessment assessment) {
            var subs = new JObject();
            Questions.ForEach(q => {
                // The key has the form _Id_value_, with -1 passed to MeVaDo. For example, IDMS3
                // with value 1 gives "_IDMS3_1_". IDMS9 is one of the Questions too, so it also
                // gets a key of this form.
                subs.Add(string.Format("_{0}_{1}_", q.Id, assessment.MeVaDo(q.Id, -1)), SELECTED_COLUMN);
            });
            // Uses the same match rule as FinalizeAssessment: an item counts only when its Value
            // equals On formatted as "1".
            q9Multi.Items.ForEach(i => {
                var m1 = assessment.Me(i.q.Id);
                if (m1 != null && m1.Value.Equals(string.Format("{0:F0}", i.On))) {
                    // Item keys such as "_IDMSPAST4_" have no value part, so they cannot collide
                    // with the question keys added above.
                    subs.Add("_" + i.q.Id + "_", SELECTED_ROW);
                    // Several items may be checked, and each one reaches this line. AddIfNotExists
                    // is used instead of Add, which would throw on the second item.
                    subs.AddIfNotExists("_IDMSDIAG_2_", SELECTED_ROW);
                }
            });
            // The remaining three flags repeat the id groups from FinalizeAssessment. Each of
            // these keys is added at most once in this method, so plain Add is used.
            if (assessment.Measurements.FirstOrDefault(m => new System.Collections.Generic.List<string>() { "IDMS1", "IDMS2", "IDMS3", "IDMS4", "IDMS5", "IDMS6", "IDMS7"}.Contains(m.Name) && m.VaDo(0) == 1) != null) {
                subs.Add("_IDMSDIAG_0_", SELECTED_ROW);
            }
            if (assessment.Measurements.FirstOrDefault(m => new System.Collections.Generic.List<string>() { "IDMS8"}.Contains(m.Name) && m.VaDo(0) == 1) != null) {
                subs.Add("_IDMSDIAG_1_", SELECTED_ROW);
            }
            if (assessment.Measurements.FirstOrDefault(m => new System.Collections.Generic.List<string>() { "IDMS10", "IDMS11", "IDMS12", "IDMS13", "IDMS14"}.Contains(m.Name) && m.VaDo(0) == 1) != null) {
                subs.Add("_IDMSDIAG_3_", SELECTED_ROW);
            }
            // A flag whose group has no positive answer has no key in the result at all.
            return subs;
        }
    }
}
