/*
 * Defines a bilingual English/Spanish pain questionnaire and turns its answers into stored
 * attributes and keyed answer strings. The constructor builds the choice lists and registers the
 * questions, and GetScore reports the average-pain answer. FinalizeAssessment and GetSubs each
 * walk the registered questions through a per-type switch, then add four drawing renderings and
 * five aggregated multi-select summaries. FinalizeAssessment makes all its writes inside one
 * RealmWrite callback, per-question attributes first, while GetSubs returns a new JObject. The two
 * switch helpers and the two summary blocks mirror each other, so a change to one usually needs
 * the same change in its twin.
 */
namespace ZalriNor.QuestionHandlers.Garradex
{
    using ZalriNor.Constants;
    using ZalriNor.Data;
    using ZalriNor.Models.Question;
    using ZalriNor.Models.Realm;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// All question setup happens in the constructor, and answers are read back by question ID
    /// string, so the IDs given here must match the keys used by the scoring and summary methods
    /// below.
    /// </summary>
    public class GarradexPainQuestionHandler : AbstractPelvomexQuestionHandler
    {
        /// <summary>
        /// Builds the option lists first, then registers the questions that hold them; the lists
        /// are locals and live on only through those questions. Questions are added in the sequence
        /// of the AddQuestion calls below.
        /// </summary>
        public GarradexPainQuestionHandler(): base()
        {
            // Pain descriptors for NHSPAIN4. Every item ID starts with NHSPAINDESCM, the prefix
            // that FinalizeAssessment and GetSubs pass to GetAggregatedMulti, so a new or renamed
            // item must keep that prefix to be part of PAINDESCRIPTION. The Other item pairs with
            // the free-text question NHSPAIN5, whose ID is passed to the same call.
            var descriptions = new MultipleChoiceList()
                .Add(new PelvomexQuestion("NHSPAINDESCM1")
                    .AddText(LANG.EN, "Burning")
                    .AddText(LANG.ES, "Sensación de ardor"))
                .Add(new PelvomexQuestion("NHSPAINDESCM2")
                    .AddText(LANG.EN, "Sharp")
                    .AddText(LANG.ES, "Dolowr punzante"))
                .Add(new PelvomexQuestion("NHSPAINDESCM3")
                    .AddText(LANG.EN, "Dull")
                    .AddText(LANG.ES, "Dolor molesto"))
                .Add(new PelvomexQuestion("NHSPAINDESCM4")
                    .AddText(LANG.EN, "Ache")
                    .AddText(LANG.ES, "Dolor"))
                .Add(new PelvomexQuestion("NHSPAINDESCM6")
                    .AddText(LANG.EN, "Numbness")
                    .AddText(LANG.ES, "Entumecimiento"))
                .Add(new PelvomexQuestion("NHSPAINDESCM7")
                    .AddText(LANG.EN, "Pins & Needles")
                    .AddText(LANG.ES, "Alfileres y Agujas"))
                .Add(new PelvomexQuestion("NHSPAINDESCM8")
                    .AddText(LANG.EN, "Stabbing")
                    .AddText(LANG.ES, "Dolor punzante"))
                .Add(new PelvomexQuestion("NHSPAINDESCMOTHER")
                    .AddText(LANG.EN, QUESTION_NAME_OTHER_EN)
                    .AddText(LANG.ES, QUESTION_NAME_OTHER_ES));

            // Aggravating factors for NHSPAIN7. The items share the NHSPAINWORSEM prefix behind
            // the PAINWORSE summary, and the Other text comes from NHSPAIN8. NONE is the last
            // item, but unlike the tests and therapies lists this one is built without options.
            var worse = new MultipleChoiceList()
                .Add(new PelvomexQuestion("NHSPAINWORSEM1")
                    .AddText(LANG.EN, "Standing")
                    .AddText(LANG.ES, "Parado"))
                .Add(new PelvomexQuestion("NHSPAINWORSEM2")
                    .AddText(LANG.EN, "Sitting")
                    .AddText(LANG.ES, "Sentado"))
                .Add(new PelvomexQuestion("NHSPAINWORSEM3")
                    .AddText(LANG.EN, "Walking")
                    .AddText(LANG.ES, "Caminando"))
                .Add(new PelvomexQuestion("NHSPAINWORSEM4")
                    .AddText(LANG.EN, "Bending")
                    .AddText(LANG.ES, "Agachado"))
                .Add(new PelvomexQuestion("NHSPAINWORSEM5")
                    .AddText(LANG.EN, "Twisting")
                    .AddText(LANG.ES, "Torcido"))
                .Add(new PelvomexQuestion("NHSPAINWORSEM6")
                    .AddText(LANG.EN, QUESTION_NAME_OTHER_EN)
                    .AddText(LANG.ES, QUESTION_NAME_OTHER_ES))
                .Add(new PelvomexQuestion("NHSPAINWORSEMNONE")
                    .AddText(LANG.EN, "None")
                    .AddText(LANG.ES, "Ninguno"));

            // Relieving factors for NHSPAIN9, using the NHSPAINBETTERM prefix that feeds
            // PAINBETTER, with the Other text taken from NHSPAIN10. Like worse, it uses default
            // options and keeps NONE as the last item.
            var better = new MultipleChoiceList()
                .Add(new PelvomexQuestion("NHSPAINBETTERM1")
                    .AddText(LANG.EN, "Standing")
                    .AddText(LANG.ES, "Parado"))
                .Add(new PelvomexQuestion("NHSPAINBETTERM2")
                    .AddText(LANG.EN, "Sitting")
                    .AddText(LANG.ES, "Sentado"))
                .Add(new PelvomexQuestion("NHSPAINBETTERM3")
                    .AddText(LANG.EN, "Lying Down")
                    .AddText(LANG.ES, "Acostado"))
                .Add(new PelvomexQuestion("NHSPAINBETTERM4")
                    .AddText(LANG.EN, "Stretching")
                    .AddText(LANG.ES, "Haciendo Estiramientos"))
                .Add(new PelvomexQuestion("NHSPAINBETTERM5")
                    .AddText(LANG.EN, "Medication")
                    .AddText(LANG.ES, "Medicamentos"))
                .Add(new PelvomexQuestion("NHSPAINBETTERM6")
                    .AddText(LANG.EN, "Heat")
                    .AddText(LANG.ES, "Calor"))
                .Add(new PelvomexQuestion("NHSPAINBETTERM7")
                    .AddText(LANG.EN, "Ice")
                    .AddText(LANG.ES, "Hielo"))
                .Add(new PelvomexQuestion("NHSPAINBETTERM8")
                    .AddText(LANG.EN, "PT")
                    .AddText(LANG.ES, "Terapia Física"))
                .Add(new PelvomexQuestion("NHSPAINBETTERM9")
                    .AddText(LANG.EN, QUESTION_NAME_OTHER_EN)
                    .AddText(LANG.ES, QUESTION_NAME_OTHER_ES))
                .Add(new PelvomexQuestion("NHSPAINBETTERMNONE")
                    .AddText(LANG.EN, "None")
                    .AddText(LANG.ES, "Ninguno"));

            // Prior tests for NHSPAIN11. LastItemRemovesAll is set, and the last item added is
            // NHSTESTSMNONE, so that is the option the flag applies to. An item appended after it
            // would become the last one instead. The prefix NHSTESTSM feeds PREVIOUSTESTS, with
            // the Other text from NHSPAIN12.
            var tests = new MultipleChoiceList(new MultipleChoiceListOptions() { LastItemRemovesAll = true })
                .Add(new PelvomexQuestion("NHSTESTSM1")
                    .AddText(LANG.EN, "Xray")
                    .AddText(LANG.ES, "Xray"))
                .Add(new PelvomexQuestion("NHSTESTSM2")
                    .AddText(LANG.EN, "MRI")
                    .AddText(LANG.ES, "MRI"))
                .Add(new PelvomexQuestion("NHSTESTSM3")
                    .AddText(LANG.EN, "CT")
                    .AddText(LANG.ES, "CT"))
                .Add(new PelvomexQuestion("NHSTESTSM4")
                    .AddText(LANG.EN, QUESTION_NAME_OTHER_EN)
                    .AddText(LANG.ES, QUESTION_NAME_OTHER_ES))
                .Add(new PelvomexQuestion("NHSTESTSMNONE")
                    .AddText(LANG.EN, "None")
                    .AddText(LANG.ES, "Ninguno"));

            // Prior therapies for NHSPAIN13, set up the same way as tests. LastItemRemovesAll is
            // set with NHSTHERMNONE kept last, the prefix NHSTHERM feeds the PREVIOUSTHERAPHIES
            // summary, and the Other text comes from NHSPAIN14.
            var therapies = new MultipleChoiceList(new MultipleChoiceListOptions() { LastItemRemovesAll = true })
                .Add(new PelvomexQuestion("NHSTHERM1")
                    .AddText(LANG.EN, "PT")
                    .AddText(LANG.ES, "Terapia Física"))
                .Add(new PelvomexQuestion("NHSTHERM2")
                    .AddText(LANG.EN, "Injection")
                    .AddText(LANG.ES, "Inyección"))
                .Add(new PelvomexQuestion("NHSTHERM3")
                    .AddText(LANG.EN, "Acupuncture")
                    .AddText(LANG.ES, "Acupuntura"))
                .Add(new PelvomexQuestion("NHSTHERM4")
                    .AddText(LANG.EN, "TENS")
                    .AddText(LANG.ES, "Neuroestimulación Eléctrica Transcutánea (TENS)"))
                .Add(new PelvomexQuestion("NHSTHERM5")
                    .AddText(LANG.EN, "Massage")
                    .AddText(LANG.ES, "Masaje"))
                .Add(new PelvomexQuestion("NHSTHERM6")
                    .AddText(LANG.EN, QUESTION_NAME_OTHER_EN)
                    .AddText(LANG.ES, QUESTION_NAME_OTHER_ES))
                .Add(new PelvomexQuestion("NHSTHERMNONE")
                    .AddText(LANG.EN, "None")
                    .AddText(LANG.ES, "Ninguno"));

            // Despite its name, this list describes how much pain limits activities and is
            // attached to NHSPAIN6. Values run from 0 for no change to 2 for stopped, so a higher
            // stored value means more interference.
            var severity = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0)
                    .AddText(LANG.EN, "Activities are the same")
                    .AddText(LANG.ES, "Las actividades son las mismas"))
                .Add(new ValuePair(1)
                    .AddText(LANG.EN, "Activities have decreased")
                    .AddText(LANG.ES, "Las actividades han disminuido"))
                .Add(new ValuePair(2)
                    .AddText(LANG.EN, "Activities have stopped")
                    .AddText(LANG.ES, "Paró de hacer actividades"));

            // Despite its name, this list describes how symptoms changed since onset and is
            // attached to NHSPAIN17. The values are not ordered by severity: 1 means more severe
            // and 2 means less severe, so they cannot be compared as a scale.
            var activities = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0)
                    .AddText(LANG.EN, "My symptoms have remained the same")
                    .AddText(LANG.ES, "Mis síntomas han permanecido igual"))
                .Add(new ValuePair(1)
                    .AddText(LANG.EN, "My symptoms are more severe")
                    .AddText(LANG.ES, "Mis síntomas son más severos"))
                .Add(new ValuePair(2)
                    .AddText(LANG.EN, "My symptoms are less severe")
                    .AddText(LANG.ES, "Mis síntomas son menos severos"));

            // Onset durations for NHSPAIN15, valued 0 to 5 in order of increasing time. For
            // example, a pain that began two years ago falls in 1-3 years and is stored as 2.
            var onsetPain = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0)
                    .AddText(LANG.EN, "Within a month")
                    .AddText(LANG.ES, "Dentro de un mes"))
                .Add(new ValuePair(1)
                    .AddText(LANG.EN, "1 month-1 year")
                    .AddText(LANG.ES, "1 mes-1 año"))
                .Add(new ValuePair(2)
                    .AddText(LANG.EN, "1-3 years")
                    .AddText(LANG.ES, "1-3 años"))
                .Add(new ValuePair(3)
                    .AddText(LANG.EN, "3-5 years")
                    .AddText(LANG.ES, "3-5 años"))
                .Add(new ValuePair(4)
                    .AddText(LANG.EN, "5-10 years")
                    .AddText(LANG.ES, "5-10 años"))
                .Add(new ValuePair(5)
                    .AddText(LANG.EN, ">10 years")
                    .AddText(LANG.ES, ">10 años"));

            // Registration begins here: onset comes first, ahead of the description questions.
            AddQuestion(new PelvomexQuestion("NHSPAIN15", onsetPain)
                .AddTitle(LANG.EN, "Onset pain")
                .AddTitle(LANG.ES, "Dolor de inicio")
                .AddText(LANG.EN, "Describe the onset of your pain")
                .AddText(LANG.ES, "Describe el inicio de tu dolor"));

            AddQuestion(new PelvomexQuestion("NHSPAIN4", descriptions)
                .AddTitle(LANG.EN, "Describe your pain")
                .AddTitle(LANG.ES, "Describe tu dolor")
                .AddText(LANG.EN, "Describe your pain")
                .AddText(LANG.ES, "Describe tu dolor"));

            // Free-text companion to the Other descriptor. Its ID, not its position, links it to
            // the PAINDESCRIPTION summary.
            AddQuestion(new PelvomexQuestion("NHSPAIN5", QuestionType.TEXT)
                .AddTitle(LANG.EN, "Other description for pain")
                .AddTitle(LANG.ES, "Otras descripciones de su dolor")
                .AddText(LANG.EN, "Please enter the description of your pain")
                .AddText(LANG.ES, "Favor escriba la descripción de su dolor"));

            // Uses the symptom-change list, whose values 1 and 2 are not in severity order.
            AddQuestion(new PelvomexQuestion("NHSPAIN17", activities)
                .AddTitle(LANG.EN, "Since the onset")
                .AddTitle(LANG.ES, "Desde el inicio")
                .AddText(LANG.EN, "Have the symptoms of your pain changed since the onset of your pain?")
                .AddText(LANG.ES, "¿Han cambiado los síntomas de su dolor desde el inicio de su dolor?"));

            // The four pain-level questions share the base class's ZeroTenHorizontal answer list,
            // so all four use the same scale object whatever range their prompt text names.
            AddQuestion(new PelvomexQuestion("NHSPAIN18", ZeroTenHorizontal)
                .AddTitle(LANG.EN, "Current pain level")
                .AddTitle(LANG.ES, "Nivel de dolor actual")
                .AddText(LANG.EN, "Describe your CURRENT level of pain from 0-10")
                .AddText(LANG.ES, "Describe tu nivel actual de dolor del 0 al 10"));

            AddQuestion(new PelvomexQuestion("NHSPAIN1", ZeroTenHorizontal)
                .AddTitle(LANG.EN, "Best pain level")
                .AddTitle(LANG.ES, "Nivel de dolor más bajo")
                .AddText(LANG.EN, "Describe your BEST level of pain from 1-10")
                .AddText(LANG.ES, "Describe tu nivel de dolor más bajo del 1-10"));

            AddQuestion(new PelvomexQuestion("NHSPAIN2", ZeroTenHorizontal)
                .AddTitle(LANG.EN, "Worst pain level")
                .AddTitle(LANG.ES, "Peor nivel de dolor")
                .AddText(LANG.EN, "Describe your WORST level of pain from 1-10")
                .AddText(LANG.ES, "Describe tu PEOR nivel de dolor del 1 al 10"));

            // NHSPAIN3 is the average level that GetScore returns, so changing this ID also
            // changes the score.
            AddQuestion(new PelvomexQuestion("NHSPAIN3", ZeroTenHorizontal)
                .AddTitle(LANG.EN, "Average pain level")
                .AddTitle(LANG.ES, "Nivel promedio/regular de dolor")
                .AddText(LANG.EN, "Describe your AVERAGE level of pain from 1-10")
                .AddText(LANG.ES, "Describe tu nivel PROMEDIO/REGULAR de dolor del 1 al 10"));

            // Uses the interference list, valued 0 to 2.
            AddQuestion(new PelvomexQuestion("NHSPAIN6", severity)
                .AddTitle(LANG.EN, "Pain interference")
                .AddTitle(LANG.ES, "Interferencia del dolor")
                .AddText(LANG.EN, "How is pain affecting your normal activities?")
                .AddText(LANG.ES, "¿Cómo el dolor afecta sus actividades cotidianas?"));

            AddQuestion(new PelvomexQuestion("NHSPAIN7", worse)
                .AddTitle(LANG.EN, "What makes the pain worse?")
                .AddTitle(LANG.ES, "¿Qué empeora el dolor?")
                .AddText(LANG.EN, "What makes the pain worse?")
                .AddText(LANG.ES, "¿Qué empeora el dolor?"));

            // Holds the free text for the Other choice of NHSPAIN7 and is read by the PAINWORSE
            // summary through its ID.
            AddQuestion(new PelvomexQuestion("NHSPAIN8", QuestionType.TEXT)
                .AddTitle(LANG.EN, "Please enter what makes pain worse")
                .AddTitle(LANG.ES, "Favor describa lo que empeora el dolor")
                .AddText(LANG.EN, "Please enter what makes pain worse")
                .AddText(LANG.ES, "Favor describa lo que empeora el dolor"));

            AddQuestion(new PelvomexQuestion("NHSPAIN9", better)
                .AddTitle(LANG.EN, "What makes the pain better?")
                .AddTitle(LANG.ES, "¿Qué hace que el dolor disminuya?")
                .AddText(LANG.EN, "What makes the pain better?")
                .AddText(LANG.ES, "¿Qué hace que el dolor disminuya?"));

            // Holds the free text for the Other choice of NHSPAIN9 and feeds PAINBETTER.
            AddQuestion(new PelvomexQuestion("NHSPAIN10", QuestionType.TEXT)
                .AddTitle(LANG.EN, "Please enter what makes pain better")
                .AddTitle(LANG.ES, "Favor describa lo que hace que el dolor disminuya")
                .AddText(LANG.EN, "Please enter what makes pain better")
                .AddText(LANG.ES, "Favor describa lo que hace que el dolor disminuya"));

            AddQuestion(new PelvomexQuestion("NHSPAIN11", tests)
                .AddTitle(LANG.EN, "Previous tests")
                .AddTitle(LANG.ES, "Exámenes que se haya hecho")
                .AddText(LANG.EN, "Previous tests")
                .AddText(LANG.ES, "Exámenes que se haya hecho"));

            // Free text for the Other test choice, passed by ID into the PREVIOUSTESTS summary.
            AddQuestion(new PelvomexQuestion("NHSPAIN12", QuestionType.TEXT)
                .AddTitle(LANG.EN, "Other tests")
                .AddTitle(LANG.ES, "Otros exámenes")
                .AddText(LANG.EN, "Other tests")
                .AddText(LANG.ES, "Otros exámenes"));

            AddQuestion(new PelvomexQuestion("NHSPAIN13", therapies)
                .AddTitle(LANG.EN, "Previous therapies")
                .AddTitle(LANG.ES, "Terapias que haya hecho")
                .AddText(LANG.EN, "Previous therapies")
                .AddText(LANG.ES, "Terapias que haya hecho"));

            // Free text for the Other therapy choice, passed by ID into the PREVIOUSTHERAPHIES
            // summary.
            AddQuestion(new PelvomexQuestion("NHSPAIN14", QuestionType.TEXT)
                .AddTitle(LANG.EN, "Other therapies")
                .AddTitle(LANG.ES, "Otras terapias")
                .AddText(LANG.EN, "Other therapies")
                .AddText(LANG.ES, "Otras terapias"));

            
        }

        /// <summary>
        /// The score is the raw answer to the average-pain question NHSPAIN3, read as a double with
        /// -1d as MeVaDo's second argument. For example, an average answer of 4 gives a score of
        /// 4.0.
        /// </summary>
        public override double GetScore(Assessment assessment)
        {
            return assessment.MeVaDo("NHSPAIN3", -1d);
        }

        /// <summary>
        /// Stores display-ready copies of the answers as assessment attributes. Every write happens
        /// inside the single RealmWrite callback.
        /// </summary>
        public override void FinalizeAssessment(Assessment assessment)
        {
            Utils.App.RealmWrite(() =>
            {
                //Create all smart assessment attributes before writing done assessment.
                 Questions.ForEach(q => AddSmartToAssessmentAttributes(q, assessment));

                // The four body-view drawings are not registered as questions here, so the loop
                // above gives them no entry and they are converted explicitly. Each stored value,
                // read with "" as MeVa's second argument, is passed to GetPathsHtmlAsString along
                // with 300. These attribute names have no surrounding underscores, unlike the
                // per-question attributes and the matching GetSubs keys.
                assessment.SA("NHSPAIN_DRAW_FRONT", AbstractPelvomexQuestionHandler.GetPathsHtmlAsString(assessment.MeVa("NHSPAIN_DRAW_FRONT", ""), 300));
                assessment.SA("NHSPAIN_DRAW_BACK", AbstractPelvomexQuestionHandler.GetPathsHtmlAsString(assessment.MeVa("NHSPAIN_DRAW_BACK", ""), 300));
                assessment.SA("NHSPAIN_DRAW_LEFT", AbstractPelvomexQuestionHandler.GetPathsHtmlAsString(assessment.MeVa("NHSPAIN_DRAW_LEFT", ""), 300));
                assessment.SA("NHSPAIN_DRAW_RIGHT", AbstractPelvomexQuestionHandler.GetPathsHtmlAsString(assessment.MeVa("NHSPAIN_DRAW_RIGHT", ""), 300));

                // Each summary passes an item-ID prefix, "None" and the matching Other free-text
                // question ID to GetAggregatedMulti. The prefixes and text IDs must stay in step
                // with the lists and questions built in the constructor.
                assessment.SA("PAINDESCRIPTION", GetAggregatedMulti(assessment, "NHSPAINDESCM", "None", new List<string>() { "NHSPAIN5" }));
                assessment.SA("PAINWORSE", GetAggregatedMulti(assessment, "NHSPAINWORSEM", "None", new List<string>() { "NHSPAIN8" }));
                assessment.SA("PAINBETTER", GetAggregatedMulti(assessment, "NHSPAINBETTERM", "None", new List<string>() { "NHSPAIN10" }));
                assessment.SA("PREVIOUSTESTS", GetAggregatedMulti(assessment, "NHSTESTSM", "None", new List<string>() { "NHSPAIN12" }));
                // The key PREVIOUSTHERAPHIES is spelled the same way in GetSubs, so the two must
                // change together.
                assessment.SA("PREVIOUSTHERAPHIES", GetAggregatedMulti(assessment, "NHSTHERM", "None", new List<string>() { "NHSPAIN14" }));
            });
        }
        
        /// <summary>
        /// Builds a JObject of answer strings: one underscored key per handled question, four
        /// drawing keys and five summaries, each worked out the same way as in FinalizeAssessment.
        /// JObject.Add throws if the property already exists, so two questions with the same ID, or
        /// a question ID that produces one of the fixed keys, would make this call fail.
        /// </summary>
        public override JObject GetSubs(Assessment assessment)
        {
            var subs = new JObject();
            // Per-question entries are added first, then the fixed keys. The order only sets the
            // property order inside the JObject.
            Questions.ForEach(q => AddSmartToSubs(subs, q, assessment));
            subs.Add("_NHSPAIN_DRAW_FRONT_", AbstractPelvomexQuestionHandler.GetPathsHtmlAsString(assessment.MeVa("NHSPAIN_DRAW_FRONT", ""), 300));
            subs.Add("_NHSPAIN_DRAW_BACK_", AbstractPelvomexQuestionHandler.GetPathsHtmlAsString(assessment.MeVa("NHSPAIN_DRAW_BACK", ""), 300));
            subs.Add("_NHSPAIN_DRAW_LEFT_", AbstractPelvomexQuestionHandler.GetPathsHtmlAsString(assessment.MeVa("NHSPAIN_DRAW_LEFT", ""), 300));
            subs.Add("_NHSPAIN_DRAW_RIGHT_", AbstractPelvomexQuestionHandler.GetPathsHtmlAsString(assessment.MeVa("NHSPAIN_DRAW_RIGHT", ""), 300));

            subs.Add("_PAINDESCRIPTION_", GetAggregatedMulti(assessment, "NHSPAINDESCM", "None", new List<string>() { "NHSPAIN5" }));
            subs.Add("_PAINWORSE_", GetAggregatedMulti(assessment, "NHSPAINWORSEM", "None", new List<string>() { "NHSPAIN8" }));
            subs.Add("_PAINBETTER_", GetAggregatedMulti(assessment, "NHSPAINBETTERM", "None", new List<string>() { "NHSPAIN10" }));
            subs.Add("_PREVIOUSTESTS_", GetAggregatedMulti(assessment, "NHSTESTSM", "None", new List<string>() { "NHSPAIN12" }));
            subs.Add("_PREVIOUSTHERAPHIES_", GetAggregatedMulti(assessment, "NHSTHERM", "None", new List<string>() { "NHSPAIN14" }));
            return subs;
        }

        /// <summary>
        /// Writes one attribute named _&lt;id&gt;_ for a question, formatted by question type.
        /// Types not listed fall through to default and write nothing.
        /// </summary>
        public void AddSmartToAssessmentAttributes(PelvomexQuestion q, Assessment a)
        {
            switch (q.QuestionType)
            {
                // DOUBLE uses parameterless ToString, which follows the current culture: 7.5
                // becomes "7.5" or "7,5" depending on the culture's decimal separator.
                case QuestionType.DOUBLE:
                    a.SA("_" + q.Id + "_", a.MeVaDo(q.Id, -1d).ToString());
                    break;
                // INT and SLIDER are rounded to whole numbers by "F0": 6.7 is written as "7", and
                // -1d as "-1".
                case QuestionType.INT:
                case QuestionType.SLIDER:
                    a.SA("_" + q.Id + "_", a.MeVaDo(q.Id, -1d).ToString("F0"));
                    break;
                // Both list layouts are handled the same way, so a new list layout type would need
                // its own case here to produce an attribute.
                case QuestionType.LIST_HORIZONTAL:
                case QuestionType.LIST_VERTICAL:
                    a.SA("_" + q.Id + "_", GetAnswerTextForSubs(q, a.Me(q.Id), "N/A"));
                    break;
                // Every text-like type is stored as entered, with "N/A" passed as MeVa's second
                // argument.
                case QuestionType.TEXT:
                case QuestionType.PHONE:
                case QuestionType.SSN:
                case QuestionType.ZIP:
                case QuestionType.EMAIL:
                case QuestionType.EXTENDEDTEXT:
                    a.SA("_" + q.Id + "_", a.MeVa(q.Id, "N/A"));
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Uses the same per-type switch as AddSmartToAssessmentAttributes but adds to the JObject.
        /// Keep the two case lists identical so that attributes and the JObject cover the same
        /// questions.
        /// </summary>
        public void AddSmartToSubs(JObject subs, PelvomexQuestion q, Assessment a)
        {
            switch (q.QuestionType) {
                // Unlike the attribute version, DOUBLE is added as a number rather than text. It
                // serialises as a JSON number such as 7.5 whatever the culture.
                case QuestionType.DOUBLE:
                    subs.Add("_" + q.Id + "_", a.MeVaDo(q.Id, -1d));
                    break;
                case QuestionType.INT:
                case QuestionType.SLIDER:
                    // INT and SLIDER are added as strings, for example "7" for 6.7, matching the
                    // attribute value exactly.
                    subs.Add("_" + q.Id + "_", a.MeVaDo(q.Id, -1d).ToString("F0"));
                    break;
                case QuestionType.LIST_HORIZONTAL:
                case QuestionType.LIST_VERTICAL:
                    // Goes through the same GetAnswerTextForSubs call as the attribute version, so
                    // both give the same text for a list answer.
                    subs.Add("_" + q.Id + "_", GetAnswerTextForSubs(q, a.Me(q.Id), "N/A"));
                    break;
                case QuestionType.TEXT:
                case QuestionType.PHONE:
                case QuestionType.SSN:
                case QuestionType.ZIP:
                case QuestionType.EMAIL:
                case QuestionType.EXTENDEDTEXT:
                    subs.Add("_" + q.Id + "_", a.MeVa(q.Id, "N/A"));
                    break;
                // Unlisted types add no key, so a lookup of _<id>_ for such a question finds
                // nothing in the returned object.
                default:
                    break;
            }
        }

        

    }

   
}
