/*
 * Builds a bilingual English and Spanish pre-MRI-scan questionnaire, checks two required answers,
 * and turns the stored answers into text when the assessment is finalized. The constructor
 * registers every question through AddQuestion, in the order written. Three of those questions
 * wrap a MultipleChoiceList of yes/no sub-items. IsValidInput returns an empty string to accept an
 * answer and a message to reject it. FinalizeAssessment first walks the registered questions, then
 * the measurements whose names start with the sub-item prefix NHSMRIPRESCANM. Changing an id
 * therefore affects both the lookup by question id and that prefix filter.
 */
using ZalriNor.Constants;
using static ZalriNor.Data.Utils;
using ZalriNor.Models.Question;
using ZalriNor.Models.Realm;
using System;
using System.Linq;
using Xamarin.Forms.Internals;

namespace ZalriNor.QuestionHandlers.Garradex
{
    /// <summary>
    /// Subclass of AbstractPelvomexQuestionHandler that supplies the question set, the
    /// required-field checks and the finalization step for this intake form.
    /// </summary>
    public class GarradexMRIPreScanQuestionHandler : AbstractPelvomexQuestionHandler
    {                            

        /// <summary>
        /// Every question is built with a fluent chain, and the chained result is what gets
        /// registered. An id added here is the same id that IsValidInput compares against and that
        /// FinalizeAssessment reads back through Questions.
        /// </summary>
        public GarradexMRIPreScanQuestionHandler()
        {
            // Name is a free-text question, and IsValidInput treats it as required.
            AddQuestion(new PelvomexQuestion("NHSMRIPRESCAN1", QuestionType.TEXT).AddTitle(LANG.EN, "Name").AddTitle(LANG.ES, "Nombre")
                .AddText(LANG.EN, "Please enter your name").AddText(LANG.ES, "Por favor, escriba su nombre"));

            // Uses QuestionType.DATE, so the answer is a date rather than free text.
            AddQuestion(new PelvomexQuestion("NHSMRIPRESCAN2", QuestionType.DATE).AddTitle(LANG.EN, "Date of Birth").AddTitle(LANG.ES, "Fecha de nacimiento")
                .AddText(LANG.EN, "Date of Birth").AddText(LANG.ES, "Fecha de nacimiento"));

            // Weight is a DOUBLE question and is required by IsValidInput. No unit is attached to
            // it here.
            AddQuestion(new PelvomexQuestion("NHSMRIPRESCAN3", QuestionType.DOUBLE).AddTitle(LANG.EN, "Weight").AddTitle(LANG.ES, "peso")
                .AddText(LANG.EN, "Weight").AddText(LANG.ES, "peso"));

            // YesNo is used as the question type for each plain yes/no question and for every item
            // inside the three choice lists.
            AddQuestion(new PelvomexQuestion("NHSMRIPRESCAN4", YesNo).AddTitle(LANG.EN, "Do you have allergies?").AddTitle(LANG.ES, "Tienes alergias")
                .AddText(LANG.EN, "Do you have allergies?").AddText(LANG.ES, "Tienes alergias"));

            AddQuestion(new PelvomexQuestion("NHSMRIPRESCAN5", YesNo).AddTitle(LANG.EN, "Have you had a previous MRI?").AddTitle(LANG.ES, "¿Ha tenido una resonancia magnética previa")
                .AddText(LANG.EN, "Have you had a previous MRI?").AddText(LANG.ES, "¿Ha tenido una resonancia magnética previa"));

            AddQuestion(new PelvomexQuestion("NHSMRIPRESCAN6", YesNo).AddTitle(LANG.EN, "Are you claustrophobic?").AddTitle(LANG.ES, "Eres claustrofobico")
                .AddText(LANG.EN, "Are you claustrophobic?").AddText(LANG.ES, "Eres claustrofobico"));

            AddQuestion(new PelvomexQuestion("NHSMRIPRESCAN7", YesNo).AddTitle(LANG.EN, "Have you had an injury to your eyes involving a metal object?").AddTitle(LANG.ES, "¿Ha tenido una lesión en los ojos con un objeto de metal?")
                .AddText(LANG.EN, "Have you had an injury to your eyes involving a metal object?").AddText(LANG.ES, "¿Ha tenido una lesión en los ojos con un objeto de metal?"));

            AddQuestion(new PelvomexQuestion("NHSMRIPRESCAN8", YesNo).AddTitle(LANG.EN, "Do you have shrapnel or bullets in your body?").AddTitle(LANG.ES, "¿Tienes metralla o balas en tu cuerpo?")
                .AddText(LANG.EN, "Do you have shrapnel or bullets in your body?").AddText(LANG.ES, "¿Tienes metralla o balas en tu cuerpo?"));

            AddQuestion(new PelvomexQuestion("NHSMRIPRESCAN9", YesNo).AddTitle(LANG.EN, "Do you have kidney problems or are on dialysis?").AddTitle(LANG.ES, "¿Tiene problemas de riñón o está en diálisis?")
                .AddText(LANG.EN, "Do you have kidney problems or are on dialysis?").AddText(LANG.ES, "¿Tiene problemas de riñón o está en diálisis?"));

            AddQuestion(new PelvomexQuestion("NHSMRIPRESCAN10", YesNo).AddTitle(LANG.EN, "Do you have magnetic polish on?").AddTitle(LANG.ES, "¿Tienes pulido magnético?")
                .AddText(LANG.EN, "Do you have magnetic polish on?").AddText(LANG.ES, "¿Tienes pulido magnético?"));

            AddQuestion(new PelvomexQuestion("NHSMRIPRESCAN11", YesNo).AddTitle(LANG.EN, "Have you ever had surgery?").AddTitle(LANG.ES, "¿Alguna vez ha tenido una cirugía?")
                .AddText(LANG.EN, "Have you ever had surgery?").AddText(LANG.ES, "¿Alguna vez ha tenido una cirugía? Si es así, por favor liste"));

            // Free-text surgery list that follows the yes/no surgery question. Nothing in this
            // class makes it conditional on that answer.
            AddQuestion(new PelvomexQuestion("NHSMRIPRESCAN12", QuestionType.TEXT).AddTitle(LANG.EN, "Enter Surgery List").AddTitle(LANG.ES, "Ingrese a la lista de cirugía")
                .AddText(LANG.EN, "Enter Surgery List").AddText(LANG.ES, "Ingrese a la lista de cirugía"));

            AddQuestion(new PelvomexQuestion("NHSMRIPRESCAN13", YesNo).AddTitle(LANG.EN, "Have you had cancer?").AddTitle(LANG.ES, "¿Has tenido cáncer?")
                .AddText(LANG.EN, "Have you had cancer?").AddText(LANG.ES, "¿Has tenido cáncer?"));

            AddQuestion(new PelvomexQuestion("NHSMRIPRESCAN14", YesNo).AddTitle(LANG.EN, "Can you lie flat?").AddTitle(LANG.ES, "¿Puedes acostarte?")
                .AddText(LANG.EN, "Can you lie flat?").AddText(LANG.ES, "¿Puedes acostarte?"));

            // Each item is added with a second argument of 1, and the "None" item is added last.
            // Both options are set on this list: DefaultToLastOne and LastItemRemovesAll. Each
            // item id starts with NHSMRIPRESCANM, which is the prefix FinalizeAssessment filters
            // on.
            var list15 = new MultipleChoiceList(new MultipleChoiceListOptions { DefaultToLastOne = true, LastItemRemovesAll = true })
                .Add(new PelvomexQuestion("NHSMRIPRESCANM1", YesNo).AddText(LANG.EN, "Pacemaker, Defibrillator, Pacing Wires").AddText(LANG.ES, "Marcapasos, desfibrilador, cables de estimulación"), 1)
                .Add(new PelvomexQuestion("NHSMRIPRESCANM2", YesNo).AddText(LANG.EN, "Aneurysm Clips").AddText(LANG.ES, "Clips de aneurisma"), 1)
                .Add(new PelvomexQuestion("NHSMRIPRESCANM3", YesNo).AddText(LANG.EN, "Artificial Heart Valve").AddText(LANG.ES, "Válvula cardíaca artificial"), 1)
                .Add(new PelvomexQuestion("NHSMRIPRESCANM4", YesNo).AddText(LANG.EN, "Biostimulator/ TENS unit").AddText(LANG.ES, "Biostimulator / TENS unit"), 1)
                .Add(new PelvomexQuestion("NHSMRIPRESCANM5", YesNo).AddText(LANG.EN, "Ear implant/ Hearing Aid").AddText(LANG.ES, "Implante de oído / audífono"), 1)
                .Add(new PelvomexQuestion("NHSMRIPRESCANM6", YesNo).AddText(LANG.EN, "Implant held in by magnet").AddText(LANG.ES, "Implante sostenido por imán"), 1)
                .Add(new PelvomexQuestion("NHSMRIPRESCANM7", YesNo).AddText(LANG.EN, "Any Neuro, Bone Growth, or Fusion Stimulator").AddText(LANG.ES, "Algún neuro, crecimiento óseo o estimulador de fusión"), 1)
                .Add(new PelvomexQuestion("NHSMRIPRESCANM9", YesNo).AddText(LANG.EN, "Insulin or drug infusion pump").AddText(LANG.ES, "Insulina o bomba de infusión de drogas"), 1)
                .Add(new PelvomexQuestion("NHSMRIPRESCANM10", YesNo).AddText(LANG.EN, "Any Intravascular coil, Filer, Stent").AddText(LANG.ES, "Alguna bobina intravascular, Filer, Stent "), 1)
                .Add(new PelvomexQuestion("NHSMRIPRESCANM11", YesNo).AddText(LANG.EN, "Vascular Access Port/ Catheter").AddText(LANG.ES, "Puerto de acceso vascular / catéter"), 1)
                .Add(new PelvomexQuestion("NHSMRIPRESCANM12", YesNo).AddText(LANG.EN, "Carotid Artery Vascular Clamp").AddText(LANG.ES, "Abrazadera vascular de la arteria carótida"), 1)
                .Add(new PelvomexQuestion("NHSMRIPRESCANM13", YesNo).AddText(LANG.EN, "Any type of electrodes").AddText(LANG.ES, "Algún tipo de electrodos"), 1)
                .Add(new PelvomexQuestion("NHSMRIPRESCANM14", YesNo).AddText(LANG.EN, "Transdermal Patches (nicotine, nitro, estrogen)").AddText(LANG.ES, "Parches transdérmicos (nicotina, nitro, estrógeno)"), 1)
                .Add(new PelvomexQuestion("NHSMRIPRESCANMNONE1", YesNo).AddText(LANG.EN, "None").AddText(LANG.ES, "Ninguno"), 1);

            // The parent question takes the list in place of a QuestionType and adds the
            // select-all hint in both languages.
            AddQuestion(new PelvomexQuestion("NHSMRIPRESCAN15", list15)
                .AddTitle(LANG.EN, "Do You Have Any of The Following?").AddTitle(LANG.ES, "¿Tiene alguno de los siguientes?")
                .AddText(LANG.EN, "Do You Have Any of The Following?").AddText(LANG.ES, "¿Tiene alguno de los siguientes?")
                .AddHint(LANG.EN, HINT_SELECT_ALL_EN).AddHint(LANG.ES, HINT_SELECT_ALL_ES));

            // Same option set as list15, again with the "None" item last. Its ids continue the
            // NHSMRIPRESCANM numbering, and its "None" item ends in NONE2 so it does not match the
            // first list's NONE1.
            var list16 = new MultipleChoiceList(new MultipleChoiceListOptions { DefaultToLastOne = true, LastItemRemovesAll = true })
                .Add(new PelvomexQuestion("NHSMRIPRESCANM15", YesNo).AddText(LANG.EN, "Tissue Expanders").AddText(LANG.ES, "Expansores de tejidos"), 1)
                .Add(new PelvomexQuestion("NHSMRIPRESCANM16", YesNo).AddText(LANG.EN, "Artificial Limbs").AddText(LANG.ES, "Extremidades artificiales"), 1)
                .Add(new PelvomexQuestion("NHSMRIPRESCANM17", YesNo).AddText(LANG.EN, "Artificial Joints (hip/knee)").AddText(LANG.ES, "Articulaciones artificiales (cadera / rodilla)"), 1)
                .Add(new PelvomexQuestion("NHSMRIPRESCANM18", YesNo).AddText(LANG.EN, "Ortho Implants (screws/rods)").AddText(LANG.ES, "Implantes orto (tornillos / varillas)"), 1)
                .Add(new PelvomexQuestion("NHSMRIPRESCANM19", YesNo).AddText(LANG.EN, "Spine Implants").AddText(LANG.ES, "Implantes de columna"), 1)
                .Add(new PelvomexQuestion("NHSMRIPRESCANM20", YesNo).AddText(LANG.EN, "Penile Prosthesis").AddText(LANG.ES, "Prótesis de pene"), 1)
                .Add(new PelvomexQuestion("NHSMRIPRESCANM21", YesNo).AddText(LANG.EN, "Orbital eye prosthesis").AddText(LANG.ES, "Prótesis orbital ocular"), 1)
                .Add(new PelvomexQuestion("NHSMRIPRESCANM22", YesNo).AddText(LANG.EN, "Dentures or partial plates").AddText(LANG.ES, "Dentaduras postizas o placas parciales"), 1)
                .Add(new PelvomexQuestion("NHSMRIPRESCANM23", YesNo).AddText(LANG.EN, "Swan-Ganz catheter").AddText(LANG.ES, "Catéter Swan-Ganz"), 1)
                .Add(new PelvomexQuestion("NHSMRIPRESCANM24", YesNo).AddText(LANG.EN, "Surgical clips or Staples").AddText(LANG.ES, "Grapas quirúrgicas o grapas"), 1)
                .Add(new PelvomexQuestion("NHSMRIPRESCANM25", YesNo).AddText(LANG.EN, "Shunt").AddText(LANG.ES, "Derivación"), 1)
                .Add(new PelvomexQuestion("NHSMRIPRESCANM26", YesNo).AddText(LANG.EN, "Anti-coat wound dressing").AddText(LANG.ES, "Apósito para heridas Anti-capa"), 1)
                .Add(new PelvomexQuestion("NHSMRIPRESCANM27", YesNo).AddText(LANG.EN, "Body piercing or Tattoos").AddText(LANG.ES, "Piercings o tatuajes"), 1)
                .Add(new PelvomexQuestion("NHSMRIPRESCANMNONE2", YesNo).AddText(LANG.EN, "None").AddText(LANG.ES, "Ninguno"), 1);

            AddQuestion(new PelvomexQuestion("NHSMRIPRESCAN16", list16)
                .AddTitle(LANG.EN, "Do You Have Any of The Following?").AddTitle(LANG.ES, "¿Tiene alguno de los siguientes?")
                .AddText(LANG.EN, "Do You Have Any of The Following?").AddText(LANG.ES, "¿Tiene alguno de los siguientes?")
                .AddHint(LANG.EN, HINT_SELECT_ALL_EN).AddHint(LANG.ES, HINT_SELECT_ALL_ES));

            // Unlike list15 and list16, this list is created with no MultipleChoiceListOptions.
            // Its "None" id, NHSMRIPRESCANMNONE, still carries the prefix that FinalizeAssessment
            // matches.
            var list17 = new MultipleChoiceList()
                .Add(new PelvomexQuestion("NHSMRIPRESCANM28", YesNo).AddText(LANG.EN, "Pregnant").AddText(LANG.ES, "Embarazada"), 1)
                .Add(new PelvomexQuestion("NHSMRIPRESCANM29", YesNo).AddText(LANG.EN, "Postpartum").AddText(LANG.ES, "Posparto"), 1)
                .Add(new PelvomexQuestion("NHSMRIPRESCANM30", YesNo).AddText(LANG.EN, "Diaphragm/IUD/Pessary").AddText(LANG.ES, "Diafragma/DIU/Pesario"), 1)
                .Add(new PelvomexQuestion("NHSMRIPRESCANMNONE", YesNo).AddText(LANG.EN, "None").AddText(LANG.ES, "Ninguno"), 1);

            // This question uses the select-all hint constants as its title and text, and it has
            // no separate hint.
            AddQuestion(new PelvomexQuestion("NHSMRIPRESCAN17", list17).AddTitle(LANG.EN, HINT_SELECT_ALL_EN).AddTitle(LANG.ES, HINT_SELECT_ALL_ES)
                .AddText(LANG.EN, HINT_SELECT_ALL_EN).AddText(LANG.ES, HINT_SELECT_ALL_ES));

            // Free-text field for the relationship of whoever fills in the form. It is not
            // required by IsValidInput.
            AddQuestion(new PelvomexQuestion("NHSMRIPRESCAN18", QuestionType.TEXT).AddTitle(LANG.EN, "Relationship to patient (if not completed by patient)").AddTitle(LANG.ES, "Relación con el paciente (si no se completa con el paciente)")
                .AddText(LANG.EN, "Relationship to patient (if not completed by patient)").AddText(LANG.ES, "Relación con el paciente (si no se completa con el paciente)"));

            AddQuestion(new PelvomexQuestion("NHSMRIPRESCAN19", QuestionType.TEXT).AddTitle(LANG.EN, "Any specific concerns").AddTitle(LANG.ES, "Cualquier inquietud específica")
                .AddText(LANG.EN, "List any specific concerns you would like to discuss with the Technologist").AddText(LANG.ES, "Liste cualquier inquietud específica que le gustaría discutir con el tecnólogo"));
        }

        /// <summary>
        /// Returns an empty string when the answer is accepted, or an English message naming the
        /// missing field. Only two ids are checked, and every other id is accepted whatever its
        /// answer.
        /// </summary>
        public override string IsValidInput(Assessment assessment, string id, string answer)
        {

            // Rejects a name that is null or empty. A name of only spaces passes, because
            // IsNullOrEmpty does not trim.
            if (id.Equals("NHSMRIPRESCAN1") && string.IsNullOrEmpty(answer))
            {
                return "Please enter your name";
            }

            // Same check for weight. The answer is compared as a string, so any non-empty text
            // passes, including text that is not a number.
            if (id.Equals("NHSMRIPRESCAN3") && string.IsNullOrEmpty(answer))
            {
                return "Please enter the weight";
            }

            // An empty string means the answer is valid.
            return "";
        }

        /// <summary>
        /// All writes happen inside the single delegate given to App.RealmWrite. The two passes run
        /// one after the other within that delegate.
        /// </summary>
        public override void FinalizeAssessment(Assessment assessment)
        {
            App.RealmWrite(()=>
            {
                // First pass: one call per registered question, in the order the constructor added
                // them.
                Questions.ForEach(q=>
                {
                    // The value returned by assessment.Me for the question id is passed to
                    // GetAnswerTextForSubs with "N/A" as the second argument. The result goes to
                    // assessment.SA under that same question id.
                    assessment.SA(q.Id, GetAnswerTextForSubs(assessment.Me(q.Id), "N/A"));
                });

                // Second pass over the measurements. An ordinal prefix match compares raw
                // characters, independent of culture. "NHSMRIPRESCANM12" and "NHSMRIPRESCANMNONE"
                // match, while the parent "NHSMRIPRESCAN15" does not, because its character after
                // "NHSMRIPRESCAN" is '1', not 'M'. ForEach on the Where result comes from the
                // Xamarin.Forms.Internals extension, since IEnumerable has no ForEach of its own.
                assessment.Measurements.Where(m=>m.Name.StartsWith("NHSMRIPRESCANM", StringComparison.Ordinal)).ForEach(m=>
                {
                    // Only the exact string "1" becomes "Yes". Any other value, such as "0", "" or
                    // "true", becomes "No".
                    assessment.SA(m.Name, (m.Value.Equals("1")? "Yes": "No"));
                });                                               
            });
        }
    }
}
