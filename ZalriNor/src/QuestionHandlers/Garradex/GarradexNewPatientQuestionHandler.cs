/*
 * Defines a bilingual English and Spanish new-patient intake questionnaire and turns its answers
 * into report text. The field initializers build the option lists, and the constructor registers
 * every question through AddQuestion. IsValidInput enforces the few required answers.
 * FinalizeAssessment copies answered measurements into attributes and then overwrites selected
 * ones with summaries, all inside one App.RealmWrite call. GetSubs recomputes the same summaries
 * as a JObject of underscore-wrapped placeholder keys, and GetSurgeries and GetMedicationsHtml
 * feed both outputs. The multi-choice summaries rely on a string contract: each option id begins
 * with the prefix passed to GetAggregatedMulti, and each matching free-text id lies outside that
 * prefix and is passed separately.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZalriNor.Extensions;
using static ZalriNor.Data.Utils;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

using static ZalriNor.Models.Question.QuestionType;
using Q = ZalriNor.Models.Question.PelvomexQuestion;
using AVL = ZalriNor.Models.Question.AnswerValueList;
using VP = ZalriNor.Models.Question.ValuePair;
using MCL = ZalriNor.Models.Question.MultipleChoiceList;
using MCLP = ZalriNor.Models.Question.MultipleChoiceListOptions;
using LANG = ZalriNor.Constants.LANG;

namespace ZalriNor.QuestionHandlers.Garradex
{
    /// <summary>
    /// Every field is a private readonly option list, built once per instance by its initializer.
    /// All answers come from the Assessment passed to each override, so the class keeps no
    /// per-assessment data of its own beyond what the constructor registers.
    /// </summary>
    public class GarradexNewPatientQuestionHandler : AbstractPelvomexQuestionHandler
    {
        /// <summary>
        /// The stored values 0, 1 and 2 are what the code compares against. 2 ("Other") enables the
        /// description in NHSINTAKESEXOTHER within GetSubs.
        /// </summary>
        private readonly AVL sexAvl = new AVL(LIST_HORIZONTAL)
        .Add(new VP(0).AddText(LANG.EN, "Male").AddText(LANG.ES, "Masculino"))
        .Add(new VP(1).AddText(LANG.EN, "Female").AddText(LANG.ES, "Femenino"))
        .Add(new VP(2).AddText(LANG.EN, "Other").AddText(LANG.ES, "Otro"));

        /// <summary>
        /// The option ids are matched by the prefix "NHSINTAKEHISTORYSIBLINGM" in
        /// FinalizeAssessment and GetSubs. New ids must keep that prefix. The display order is the
        /// order added here, not the number in the id, so M33 appears third.
        /// </summary>
        private readonly MCL familyHistoryMultiSibling = new MCL()
       .Add(new Q("NHSINTAKEHISTORYSIBLINGM1", "Alive").AddText(LANG.ES, "Viva"))
       .Add(new Q("NHSINTAKEHISTORYSIBLINGM2", "Deceased").AddText(LANG.ES, "Fallecido"))
       .Add(new Q("NHSINTAKEHISTORYSIBLINGM33", "Healthy").AddText(LANG.ES, "Sano"))
       .Add(new Q("NHSINTAKEHISTORYSIBLINGM3", "Alzheimer’s").AddText(LANG.ES, "Alzheimer’s"))
       .Add(new Q("NHSINTAKEHISTORYSIBLINGM4", "Anemia").AddText(LANG.ES, "Anemia"))
       .Add(new Q("NHSINTAKEHISTORYSIBLINGM5", "Anxiety").AddText(LANG.ES, "Ansiedad"))
       .Add(new Q("NHSINTAKEHISTORYSIBLINGM6", "Arthritis").AddText(LANG.ES, "Artritis"))
       .Add(new Q("NHSINTAKEHISTORYSIBLINGM7", "Asthma").AddText(LANG.ES, "Asma"))
       .Add(new Q("NHSINTAKEHISTORYSIBLINGM8", "BPH").AddText(LANG.ES, "BPH"))
       .Add(new Q("NHSINTAKEHISTORYSIBLINGM9", "Back Problems").AddText(LANG.ES, "Problemas de espalda"))
       .Add(new Q("NHSINTAKEHISTORYSIBLINGM10", "Breast Cancer").AddText(LANG.ES, "Cáncer de seno"))
       .Add(new Q("NHSINTAKEHISTORYSIBLINGM11", "Coronary Artery Disease").AddText(LANG.ES, "Enfermedad de la arteria coronaria"))
       .Add(new Q("NHSINTAKEHISTORYSIBLINGM12", "Congestive Heart Failure").AddText(LANG.ES, "Insuficiencia cardíaca congestiva"))
       .Add(new Q("NHSINTAKEHISTORYSIBLINGM13", "COPD").AddText(LANG.ES, "COPD"))
       .Add(new Q("NHSINTAKEHISTORYSIBLINGM14", "Cancer").AddText(LANG.ES, "Cáncer"))
       .Add(new Q("NHSINTAKEHISTORYSIBLINGM15", "High Cholesterol").AddText(LANG.ES, "Colesterol Alto"))
       .Add(new Q("NHSINTAKEHISTORYSIBLINGM16", "Dementia").AddText(LANG.ES, "Demencia"))
       .Add(new Q("NHSINTAKEHISTORYSIBLINGM17", "Depression").AddText(LANG.ES, "Depresión"))
       .Add(new Q("NHSINTAKEHISTORYSIBLINGM18", "Dermatitis").AddText(LANG.ES, "Dermatitis"))
       .Add(new Q("NHSINTAKEHISTORYSIBLINGM19", "Diabetes").AddText(LANG.ES, "Diabetes"))
       .Add(new Q("NHSINTAKEHISTORYSIBLINGM20", "Epilepsy").AddText(LANG.ES, "Epilepsia"))
       .Add(new Q("NHSINTAKEHISTORYSIBLINGM21", "GERD").AddText(LANG.ES, "GERD"))
       .Add(new Q("NHSINTAKEHISTORYSIBLINGM22", "Glaucoma").AddText(LANG.ES, "Glaucoma"))
       .Add(new Q("NHSINTAKEHISTORYSIBLINGM23", "Gout").AddText(LANG.ES, "Gota"))
       .Add(new Q("NHSINTAKEHISTORYSIBLINGM24", "Headaches").AddText(LANG.ES, "Dolores de cabeza"))
       .Add(new Q("NHSINTAKEHISTORYSIBLINGM25", "Hypertension").AddText(LANG.ES, "Hipertensión"))
       .Add(new Q("NHSINTAKEHISTORYSIBLINGM26", "MI").AddText(LANG.ES, "MI"))
       .Add(new Q("NHSINTAKEHISTORYSIBLINGM27", "Migraines").AddText(LANG.ES, "Migrañas"))
       .Add(new Q("NHSINTAKEHISTORYSIBLINGM28", "Renal Stones").AddText(LANG.ES, "Cálculos renales"))
       .Add(new Q("NHSINTAKEHISTORYSIBLINGM29", "Stroke").AddText(LANG.ES, "Accidente cerebrovascular"))
       .Add(new Q("NHSINTAKEHISTORYSIBLINGM30", "TB Osteoarthritis").AddText(LANG.ES, "TB Osteoarthritis"))
       .Add(new Q("NHSINTAKEHISTORYSIBLINGM31", "Osteopenia").AddText(LANG.ES, "Osteopenia"))
       .Add(new Q("NHSINTAKEHISTORYSIBLINGM32", "Osteoporosis").AddText(LANG.ES, "Osteoporosis"))
       .Add(new Q("NHSINTAKEHISTORYSIBLINGM34", "Chronic Pain").AddText(LANG.ES, "Dolor crónico"))
       .Add(new Q("NHSINTAKEHISTORYSIBLINGMOTHER", "Other").AddText(LANG.ES, "Otro"));

        /// <summary>
        /// Option ids share the prefix "NHSINTAKEHISTORYMOTHERM", which the summaries aggregate on.
        /// The list mirrors the sibling and father lists item for item.
        /// </summary>
        private readonly MCL familyHistoryMultiMother = new MCL()
       .Add(new Q("NHSINTAKEHISTORYMOTHERM1", "Alive").AddText(LANG.ES, "Viva"))
       .Add(new Q("NHSINTAKEHISTORYMOTHERM2", "Deceased").AddText(LANG.ES, "Fallecido"))
       .Add(new Q("NHSINTAKEHISTORYMOTHERM33", "Healthy").AddText(LANG.ES, "Sano"))
       .Add(new Q("NHSINTAKEHISTORYMOTHERM3", "Alzheimer’s").AddText(LANG.ES, "Alzheimer’s"))
       .Add(new Q("NHSINTAKEHISTORYMOTHERM4", "Anemia").AddText(LANG.ES, "Anemia"))
       .Add(new Q("NHSINTAKEHISTORYMOTHERM5", "Anxiety").AddText(LANG.ES, "Ansiedad"))
       .Add(new Q("NHSINTAKEHISTORYMOTHERM6", "Arthritis").AddText(LANG.ES, "Arthritis"))
       .Add(new Q("NHSINTAKEHISTORYMOTHERM7", "Asthma").AddText(LANG.ES, "Asma"))
       .Add(new Q("NHSINTAKEHISTORYMOTHERM8", "BPH").AddText(LANG.ES, "BPH"))
       .Add(new Q("NHSINTAKEHISTORYMOTHERM9", "Back Problems").AddText(LANG.ES, "Problemas de espalda"))
       .Add(new Q("NHSINTAKEHISTORYMOTHERM10", "Breast Cancer").AddText(LANG.ES, "Cáncer de seno"))
       .Add(new Q("NHSINTAKEHISTORYMOTHERM11", "Coronary Artery Disease").AddText(LANG.ES, "Enfermedad de la arteria coronaria"))
       .Add(new Q("NHSINTAKEHISTORYMOTHERM12", "Congestive Heart Failure").AddText(LANG.ES, "Insuficiencia cardíaca congestiva"))
       .Add(new Q("NHSINTAKEHISTORYMOTHERM13", "COPD").AddText(LANG.ES, "COPD"))
       .Add(new Q("NHSINTAKEHISTORYMOTHERM14", "Cancer").AddText(LANG.ES, "Cáncer"))
       .Add(new Q("NHSINTAKEHISTORYMOTHERM15", "High Cholesterol").AddText(LANG.ES, "Colesterol Alto"))
       .Add(new Q("NHSINTAKEHISTORYMOTHERM16", "Dementia").AddText(LANG.ES, "Demencia"))
       .Add(new Q("NHSINTAKEHISTORYMOTHERM17", "Depression").AddText(LANG.ES, "Depresión"))
       .Add(new Q("NHSINTAKEHISTORYMOTHERM18", "Dermatitis").AddText(LANG.ES, "Dermatitis"))
       .Add(new Q("NHSINTAKEHISTORYMOTHERM19", "Diabetes").AddText(LANG.ES, "Diabetes"))
       .Add(new Q("NHSINTAKEHISTORYMOTHERM20", "Epilepsy").AddText(LANG.ES, "Epilepsia"))
       .Add(new Q("NHSINTAKEHISTORYMOTHERM21", "GERD").AddText(LANG.ES, "GERD"))
       .Add(new Q("NHSINTAKEHISTORYMOTHERM22", "Glaucoma").AddText(LANG.ES, "Glaucoma"))
       .Add(new Q("NHSINTAKEHISTORYMOTHERM23", "Gout").AddText(LANG.ES, "Gota"))
       .Add(new Q("NHSINTAKEHISTORYMOTHERM24", "Headaches").AddText(LANG.ES, "Dolores de cabeza"))
       .Add(new Q("NHSINTAKEHISTORYMOTHERM25", "Hypertension").AddText(LANG.ES, "Hipertensión"))
       .Add(new Q("NHSINTAKEHISTORYMOTHERM26", "MI").AddText(LANG.ES, "MI"))
       .Add(new Q("NHSINTAKEHISTORYMOTHERM27", "Migraines").AddText(LANG.ES, "Migrañas"))
       .Add(new Q("NHSINTAKEHISTORYMOTHERM28", "Renal Stones").AddText(LANG.ES, "Cálculos renales"))
       .Add(new Q("NHSINTAKEHISTORYMOTHERM29", "Stroke").AddText(LANG.ES, "Accidente cerebrovascular"))
       .Add(new Q("NHSINTAKEHISTORYMOTHERM30", "TB Osteoarthritis").AddText(LANG.ES, "TB Osteoarthritis"))
       .Add(new Q("NHSINTAKEHISTORYMOTHERM31", "Osteopenia").AddText(LANG.ES, "Osteopenia"))
       .Add(new Q("NHSINTAKEHISTORYMOTHERM32", "Osteoporosis").AddText(LANG.ES, "Osteoporosis"))
       .Add(new Q("NHSINTAKEHISTORYMOTHERM34", "Chronic Pain").AddText(LANG.ES, "Dolor crónico"))
       .Add(new Q("NHSINTAKEHISTORYMOTHERMOTHER", "Other").AddText(LANG.ES, "Otro"));

        /// <summary>
        /// Option ids share the prefix "NHSINTAKEHISTORYFATHERM", which the summaries aggregate on.
        /// </summary>
        private readonly MCL familyHistoryMultiFather = new MCL()
       .Add(new Q("NHSINTAKEHISTORYFATHERM1", "Alive").AddText(LANG.ES, "Viva"))
       .Add(new Q("NHSINTAKEHISTORYFATHERM2", "Deceased").AddText(LANG.ES, "Fallecido"))
       .Add(new Q("NHSINTAKEHISTORYFATHERM33", "Healthy").AddText(LANG.ES, "Sano"))
       .Add(new Q("NHSINTAKEHISTORYFATHERM3", "Alzheimer’s").AddText(LANG.ES, "Alzheimer’s"))
       .Add(new Q("NHSINTAKEHISTORYFATHERM4", "Anemia").AddText(LANG.ES, "Anemia"))
       .Add(new Q("NHSINTAKEHISTORYFATHERM5", "Anxiety").AddText(LANG.ES, "Ansiedad"))
       .Add(new Q("NHSINTAKEHISTORYFATHERM6", "Arthritis").AddText(LANG.ES, "Arthritis"))
       .Add(new Q("NHSINTAKEHISTORYFATHERM7", "Asthma").AddText(LANG.ES, "Asma"))
       .Add(new Q("NHSINTAKEHISTORYFATHERM8", "BPH").AddText(LANG.ES, "BPH"))
       .Add(new Q("NHSINTAKEHISTORYFATHERM9", "Back Problems").AddText(LANG.ES, "Problemas de espalda"))
       .Add(new Q("NHSINTAKEHISTORYFATHERM10", "Breast Cancer").AddText(LANG.ES, "Cáncer de seno"))
       .Add(new Q("NHSINTAKEHISTORYFATHERM11", "Coronary Artery Disease").AddText(LANG.ES, "Enfermedad de la arteria coronaria"))
       .Add(new Q("NHSINTAKEHISTORYFATHERM12", "Congestive Heart Failure").AddText(LANG.ES, "Insuficiencia cardíaca congestiva"))
       .Add(new Q("NHSINTAKEHISTORYFATHERM13", "COPD").AddText(LANG.ES, "COPD"))
       .Add(new Q("NHSINTAKEHISTORYFATHERM14", "Cancer").AddText(LANG.ES, "Cáncer"))
       .Add(new Q("NHSINTAKEHISTORYFATHERM15", "High Cholesterol").AddText(LANG.ES, "Colesterol Alto"))
       .Add(new Q("NHSINTAKEHISTORYFATHERM16", "Dementia").AddText(LANG.ES, "Demencia"))
       .Add(new Q("NHSINTAKEHISTORYFATHERM17", "Depression").AddText(LANG.ES, "Depresión"))
       .Add(new Q("NHSINTAKEHISTORYFATHERM18", "Dermatitis").AddText(LANG.ES, "Dermatitis"))
       .Add(new Q("NHSINTAKEHISTORYFATHERM19", "Diabetes").AddText(LANG.ES, "Diabetes"))
       .Add(new Q("NHSINTAKEHISTORYFATHERM20", "Epilepsy").AddText(LANG.ES, "Epilepsia"))
       .Add(new Q("NHSINTAKEHISTORYFATHERM21", "GERD").AddText(LANG.ES, "GERD"))
       .Add(new Q("NHSINTAKEHISTORYFATHERM22", "Glaucoma").AddText(LANG.ES, "Glaucoma"))
       .Add(new Q("NHSINTAKEHISTORYFATHERM23", "Gout").AddText(LANG.ES, "Gota"))
       .Add(new Q("NHSINTAKEHISTORYFATHERM24", "Headaches").AddText(LANG.ES, "Dolores de cabeza"))
       .Add(new Q("NHSINTAKEHISTORYFATHERM25", "Hypertension").AddText(LANG.ES, "Hipertensión"))
       .Add(new Q("NHSINTAKEHISTORYFATHERM26", "MI").AddText(LANG.ES, "MI"))
       .Add(new Q("NHSINTAKEHISTORYFATHERM27", "Migraines").AddText(LANG.ES, "Migrañas"))
       .Add(new Q("NHSINTAKEHISTORYFATHERM28", "Renal Stones").AddText(LANG.ES, "Cálculos renales"))
       .Add(new Q("NHSINTAKEHISTORYFATHERM29", "Stroke").AddText(LANG.ES, "Accidente cerebrovascular"))
       .Add(new Q("NHSINTAKEHISTORYFATHERM30", "TB Osteoarthritis").AddText(LANG.ES, "TB Osteoarthritis"))
       .Add(new Q("NHSINTAKEHISTORYFATHERM31", "Osteopenia").AddText(LANG.ES, "Osteopenia"))
       .Add(new Q("NHSINTAKEHISTORYFATHERM32", "Osteoporosis").AddText(LANG.ES, "Osteoporosis"))
       .Add(new Q("NHSINTAKEHISTORYFATHERM34", "Chronic Pain").AddText(LANG.ES, "Dolor crónico"))
       .Add(new Q("NHSINTAKEHISTORYFATHERMOTHER", "Other").AddText(LANG.ES, "Otro"));

        /// <summary>
        /// LastItemRemovesAll is set, and "None" is kept as the last item in this list. Adding
        /// options after "None" changes which item has that role.
        /// </summary>
        private readonly MCL proceduresMulti = new MCL(new MCLP { LastItemRemovesAll = true })
       .Add(new Q("NHSINTAKEPROCEDURESM7").AddText(LANG.EN, "Chiropractic").AddText(LANG.ES, "Quiropráctica"))
       .Add(new Q("NHSINTAKEPROCEDURESM8").AddText(LANG.EN, "Epidural Spinal Injection").AddText(LANG.ES, "Inyección espinal epidural"))
       .Add(new Q("NHSINTAKEPROCEDURESM2").AddText(LANG.EN, "Facet Injection").AddText(LANG.ES, "Inyección De Facetas"))
       .Add(new Q("NHSINTAKEPROCEDURESM9").AddText(LANG.EN, "Injection: Other").AddText(LANG.ES, "Inyección: Otro"))
       .Add(new Q("NHSINTAKEPROCEDURESM10").AddText(LANG.EN, "Medial Branch Blocks").AddText(LANG.ES, "Bloques de rama medial"))
       .Add(new Q("NHSINTAKEPROCEDURESM6").AddText(LANG.EN, "Medications").AddText(LANG.ES, "Medicamentos"))
       .Add(new Q("NHSINTAKEPROCEDURESM3").AddText(LANG.EN, "Nerve Block").AddText(LANG.ES, "Bloqueo Nervioso"))
       .Add(new Q("NHSINTAKEPROCEDURESM5").AddText(LANG.EN, "Physical Therapy").AddText(LANG.ES, "Terapia física"))
       .Add(new Q("NHSINTAKEPROCEDURESM11").AddText(LANG.EN, "Radiofrequency Ablation").AddText(LANG.ES, "Ablación por radiofrecuencia"))
       .Add(new Q("NHSINTAKEPROCEDURESM12").AddText(LANG.EN, "SI Joint Injection").AddText(LANG.ES, "SI sello de inyección"))
       .Add(new Q("NHSINTAKEPROCEDURESM13").AddText(LANG.EN, "Spinal Cord Stimulator").AddText(LANG.ES, "Estimulador de la médula espinal"))
       .Add(new Q("NHSINTAKEPROCEDURESMOTHER").AddText(LANG.EN, "Other Procedures").AddText(LANG.ES, "Otros Procedimientos"))
       .Add(new Q("NHSINTAKEPROCEDURESMNONE").AddText(LANG.EN, "None").AddText(LANG.ES, "Ninguno"));

        /// <summary>
        /// The ids use the prefix "NHSINTAKELIVINGWITHM". The summary for this list falls back to
        /// "N/A", not "None".
        /// </summary>
        private readonly MCL livingMulti = new MCL()
        .Add(new Q("NHSINTAKELIVINGWITHM1").AddText(LANG.EN, "Spouse").AddText(LANG.ES, "Esposo"))
        .Add(new Q("NHSINTAKELIVINGWITHM2").AddText(LANG.EN, "Sibling").AddText(LANG.ES, "Hermano"))
        .Add(new Q("NHSINTAKELIVINGWITHM3").AddText(LANG.EN, "Parents").AddText(LANG.ES, "Padres"))
        .Add(new Q("NHSINTAKELIVINGWITHM4").AddText(LANG.EN, "Children").AddText(LANG.ES, "Niños"))
        .Add(new Q("NHSINTAKELIVINGWITHM5").AddText(LANG.EN, "On my own").AddText(LANG.ES, "Por mi cuenta"))
        .Add(new Q("NHSINTAKELIVINGWITHMOTHER").AddText(LANG.EN, "Other").AddText(LANG.ES, "Otro"));

        /// <summary>
        /// The ids use the prefix "NHSINTAKEPAINLOCATIONM". The free-text
        /// NHSINTAKEPAINLOCATIONOTHER is appended to the aggregated summary.
        /// </summary>
        private readonly MCL painLocationMulti = new MCL()
        .Add(new Q("NHSINTAKEPAINLOCATIONM1").AddText(LANG.EN, "Lower Back").AddText(LANG.ES, "Espalda baja"))
        .Add(new Q("NHSINTAKEPAINLOCATIONM2").AddText(LANG.EN, "Mid-Back").AddText(LANG.ES, "Mediados de espalda"))
        .Add(new Q("NHSINTAKEPAINLOCATIONM3").AddText(LANG.EN, "Neck").AddText(LANG.ES, "Cuello"))
        .Add(new Q("NHSINTAKEPAINLOCATIONM4").AddText(LANG.EN, "Hip(s)").AddText(LANG.ES, "Cadera(s)"))
        .Add(new Q("NHSINTAKEPAINLOCATIONM5").AddText(LANG.EN, "Arm(s)").AddText(LANG.ES, "Brazo(s)"))
        .Add(new Q("NHSINTAKEPAINLOCATIONM6").AddText(LANG.EN, "Leg(s)").AddText(LANG.ES, "Pierna(s)"))
        .Add(new Q("NHSINTAKEPAINLOCATIONMOTHER").AddText(LANG.EN, "Other").AddText(LANG.ES, "Otro"));

        // Review of systems ---------------------------------------------------

        private readonly MCL reviewGeneralMulti = new MCL(new MCLP { LastItemRemovesAll = true, DefaultToLastOne = true })
        .Add(new Q("NHSINTAKEREVIEWGENERALM1").AddText(LANG.EN, "Weight loss").AddText(LANG.ES, "Pérdida de peso"))
        .Add(new Q("NHSINTAKEREVIEWGENERALM2").AddText(LANG.EN, "Weight gain").AddText(LANG.ES, "Aumento de peso"))
        .Add(new Q("NHSINTAKEREVIEWGENERALM3").AddText(LANG.EN, "Fever").AddText(LANG.ES, "Fiebre"))
        .Add(new Q("NHSINTAKEREVIEWGENERALM4").AddText(LANG.EN, "Fatigue").AddText(LANG.ES, "Fatiga"))
        .Add(new Q("NHSINTAKEREVIEWGENERALM5").AddText(LANG.EN, "Loss of appetite").AddText(LANG.ES, "Pérdida de apetito"))
        .Add(new Q("NHSINTAKEREVIEWGENERALM6").AddText(LANG.EN, "Nausea").AddText(LANG.ES, "Náusea"))
        .Add(new Q("NHSINTAKEREVIEWGENERALM7").AddText(LANG.EN, "Vomiting").AddText(LANG.ES, "Vómito"))
        .Add(new Q("NHSINTAKEREVIEWGENERALMNONE").AddText(LANG.EN, "None").AddText(LANG.ES, "Ninguno"));

        /// <summary>
        /// Six symptoms followed by a final None. Like every review-of-systems list, it sets both
        /// LastItemRemovesAll and DefaultToLastOne. Its ids begin with NHSINTAKEREVIEWSKINM, the
        /// prefix passed for NHSINTAKE12 in both FinalizeAssessment and GetSubs.
        /// </summary>
        private readonly MCL reviewSkinMulti = new MCL(new MCLP { LastItemRemovesAll = true, DefaultToLastOne = true })
        .Add(new Q("NHSINTAKEREVIEWSKINM1").AddText(LANG.EN, "Skin problems").AddText(LANG.ES, "Problemas de la piel"))
        .Add(new Q("NHSINTAKEREVIEWSKINM2").AddText(LANG.EN, "Rash").AddText(LANG.ES, "El salpullido"))
        .Add(new Q("NHSINTAKEREVIEWSKINM3").AddText(LANG.EN, "Psoriasis").AddText(LANG.ES, "Psoriasis"))
        .Add(new Q("NHSINTAKEREVIEWSKINM4").AddText(LANG.EN, "Slow healing").AddText(LANG.ES, "Curación lenta"))
        .Add(new Q("NHSINTAKEREVIEWSKINM5").AddText(LANG.EN, "Easy bruising").AddText(LANG.ES, "Moretones con facilidad"))
        .Add(new Q("NHSINTAKEREVIEWSKINM6").AddText(LANG.EN, "Itching").AddText(LANG.ES, "Comezón"))
        .Add(new Q("NHSINTAKEREVIEWSKINMNONE").AddText(LANG.EN, "None").AddText(LANG.ES, "Ninguno"));

        /// <summary>
        /// Seven symptoms and None, summarized for NHSINTAKE13 under the prefix
        /// NHSINTAKEREVIEWNEUROM. "Stroke" also appears in the past neuro list under
        /// NHSINTAKEPASTNEUROM2. The two ids differ, so they are separate answers that land in
        /// separate summaries.
        /// </summary>
        private readonly MCL reviewNeuroMulti = new MCL(new MCLP { LastItemRemovesAll = true, DefaultToLastOne = true })
        .Add(new Q("NHSINTAKEREVIEWNEUROM1").AddText(LANG.EN, "Light headed / dizziness").AddText(LANG.ES, "Mareado / mareo"))
        .Add(new Q("NHSINTAKEREVIEWNEUROM2").AddText(LANG.EN, "Fainting").AddText(LANG.ES, "Desmayo"))
        .Add(new Q("NHSINTAKEREVIEWNEUROM3").AddText(LANG.EN, "Weakness").AddText(LANG.ES, "Debilidad"))
        .Add(new Q("NHSINTAKEREVIEWNEUROM4").AddText(LANG.EN, "Stroke").AddText(LANG.ES, "Accidente cerebrovascular"))
        .Add(new Q("NHSINTAKEREVIEWNEUROM5").AddText(LANG.EN, "Tremor").AddText(LANG.ES, "Tremor"))
        .Add(new Q("NHSINTAKEREVIEWNEUROM6").AddText(LANG.EN, "Seizure").AddText(LANG.ES, "Convulsión"))
        .Add(new Q("NHSINTAKEREVIEWNEUROM7").AddText(LANG.EN, "Memory loss").AddText(LANG.ES, "Pérdida de memoria"))
        .Add(new Q("NHSINTAKEREVIEWNEUROMNONE").AddText(LANG.EN, "None").AddText(LANG.ES, "Ninguno"));

        /// <summary>
        /// Four symptoms and None, summarized for NHSINTAKE14 under NHSINTAKEREVIEWEYESM. The None
        /// id NHSINTAKEREVIEWEYESMNONE also begins with that prefix, as it does in every M-style
        /// review list.
        /// </summary>
        private readonly MCL reviewEyesMulti = new MCL(new MCLP { LastItemRemovesAll = true, DefaultToLastOne = true })
        .Add(new Q("NHSINTAKEREVIEWEYESM1").AddText(LANG.EN, "Vision problem").AddText(LANG.ES, "Problema de vision"))
        .Add(new Q("NHSINTAKEREVIEWEYESM2").AddText(LANG.EN, "Glaucoma").AddText(LANG.ES, "Glaucoma"))
        .Add(new Q("NHSINTAKEREVIEWEYESM3").AddText(LANG.EN, "Blurred vision").AddText(LANG.ES, "Visión borrosa"))
        .Add(new Q("NHSINTAKEREVIEWEYESM4").AddText(LANG.EN, "Double vision").AddText(LANG.ES, "Visión doble"))
        .Add(new Q("NHSINTAKEREVIEWEYESMNONE").AddText(LANG.EN, "None").AddText(LANG.ES, "Ninguno"));

        /// <summary>
        /// These ids have no "M" before the number, so the summary aggregates on
        /// "NHSINTAKEREVIEWENT" rather than a prefix ending in M.
        /// </summary>
        private readonly MCL reviewEntMulti = new MCL(new MCLP { LastItemRemovesAll = true, DefaultToLastOne = true })
        .Add(new Q("NHSINTAKEREVIEWENT1").AddText(LANG.EN, "Ear pain").AddText(LANG.ES, "Dolor de oído"))
        .Add(new Q("NHSINTAKEREVIEWENT2").AddText(LANG.EN, "Hearing loss").AddText(LANG.ES, "Pérdida de la audición"))
        .Add(new Q("NHSINTAKEREVIEWENT3").AddText(LANG.EN, "Ear noises").AddText(LANG.ES, "Ruidos de oidos"))
        .Add(new Q("NHSINTAKEREVIEWENT4").AddText(LANG.EN, "Nose bleed").AddText(LANG.ES, "Hemorragia nasal"))
        .Add(new Q("NHSINTAKEREVIEWENT5").AddText(LANG.EN, "Sore throat").AddText(LANG.ES, "Dolor de garganta"))
        .Add(new Q("NHSINTAKEREVIEWENT6").AddText(LANG.EN, "Hoarseness").AddText(LANG.ES, "Ronquera"))
        .Add(new Q("NHSINTAKEREVIEWENT7").AddText(LANG.EN, "Dental problems").AddText(LANG.ES, "Problemas dentales"))
        .Add(new Q("NHSINTAKEREVIEWENTNONE").AddText(LANG.EN, "None").AddText(LANG.ES, "Ninguno"));

        /// <summary>
        /// Like the ENT list, these ids have no "M", and the summary prefix is
        /// "NHSINTAKEREVIEWCARDIO".
        /// </summary>
        private readonly MCL reviewCardioMulti = new MCL(new MCLP { LastItemRemovesAll = true, DefaultToLastOne = true })
        .Add(new Q("NHSINTAKEREVIEWCARDIO1").AddText(LANG.EN, "Chest pain").AddText(LANG.ES, "Dolor de pecho"))
        .Add(new Q("NHSINTAKEREVIEWCARDIO2").AddText(LANG.EN, "Chest pressure").AddText(LANG.ES, "Presión en el pecho"))
        .Add(new Q("NHSINTAKEREVIEWCARDIO3").AddText(LANG.EN, "Shortness of breath").AddText(LANG.ES, "Falta de aliento"))
        .Add(new Q("NHSINTAKEREVIEWCARDIO4").AddText(LANG.EN, "Irregular heart beat").AddText(LANG.ES, "Latido del corazón irregular"))
        .Add(new Q("NHSINTAKEREVIEWCARDIO5").AddText(LANG.EN, "Murmurs").AddText(LANG.ES, "Soplos cardíacos"))
        .Add(new Q("NHSINTAKEREVIEWCARDIONONE").AddText(LANG.EN, "None").AddText(LANG.ES, "Ninguno"));

        /// <summary>
        /// Four symptoms and None, summarized for NHSINTAKE17 under the prefix
        /// NHSINTAKEREVIEWRESPIRATORYM. Any new option needs that exact prefix to be picked up by
        /// the summary.
        /// </summary>
        private readonly MCL reviewRespMulti = new MCL(new MCLP { LastItemRemovesAll = true, DefaultToLastOne = true })
        .Add(new Q("NHSINTAKEREVIEWRESPIRATORYM1").AddText(LANG.EN, "Coughing").AddText(LANG.ES, "Tosiendo"))
        .Add(new Q("NHSINTAKEREVIEWRESPIRATORYM2").AddText(LANG.EN, "Difficulty breathing").AddText(LANG.ES, "Respiración dificultosa"))
        .Add(new Q("NHSINTAKEREVIEWRESPIRATORYM3").AddText(LANG.EN, "Asthma / Wheezing").AddText(LANG.ES, "Asma / sibilancias"))
        .Add(new Q("NHSINTAKEREVIEWRESPIRATORYM4").AddText(LANG.EN, "Coughing up blood").AddText(LANG.ES, "Tosiendo sangre"))
        .Add(new Q("NHSINTAKEREVIEWRESPIRATORYMNONE").AddText(LANG.EN, "None").AddText(LANG.ES, "Ninguno"));

        /// <summary>
        /// Summarized for NHSINTAKE18 under NHSINTAKEREVIEWGASTROINTESTINALM. The past-history
        /// gastro ids use NHSINTAKEPASTGASTROINTESTINALM, and neither prefix starts the other
        /// list's ids, so the two gastro summaries never mix.
        /// </summary>
        private readonly MCL reviewGastroMulti = new MCL(new MCLP { LastItemRemovesAll = true, DefaultToLastOne = true })
        .Add(new Q("NHSINTAKEREVIEWGASTROINTESTINALM1").AddText(LANG.EN, "Constipation").AddText(LANG.ES, "Estreñimiento"))
        .Add(new Q("NHSINTAKEREVIEWGASTROINTESTINALM2").AddText(LANG.EN, "Diarrhea").AddText(LANG.ES, "Diarrea"))
        .Add(new Q("NHSINTAKEREVIEWGASTROINTESTINALM3").AddText(LANG.EN, "Heartburn").AddText(LANG.ES, "La acedía"))
        .Add(new Q("NHSINTAKEREVIEWGASTROINTESTINALM4").AddText(LANG.EN, "Bloody stool").AddText(LANG.ES, "Heces con sangre"))
        .Add(new Q("NHSINTAKEREVIEWGASTROINTESTINALM5").AddText(LANG.EN, "Pain in stomach").AddText(LANG.ES, "Dolor en el estomago"))
        .Add(new Q("NHSINTAKEREVIEWGASTROINTESTINALM6").AddText(LANG.EN, "Ulcers").AddText(LANG.ES, "Úlceras"))
        .Add(new Q("NHSINTAKEREVIEWGASTROINTESTINALM7").AddText(LANG.EN, "Hepatitis").AddText(LANG.ES, "Hepatitis"))
        .Add(new Q("NHSINTAKEREVIEWGASTROINTESTINALMNONE").AddText(LANG.EN, "None").AddText(LANG.ES, "Ninguno"));

        /// <summary>
        /// Eight symptoms and None, the basis of the NHSINTAKE19 summary under the prefix
        /// NHSINTAKEREVIEWGENITOURINARYM.
        /// </summary>
        private readonly MCL reviewGenitoMulti = new MCL(new MCLP { LastItemRemovesAll = true, DefaultToLastOne = true })
        .Add(new Q("NHSINTAKEREVIEWGENITOURINARYM1").AddText(LANG.EN, "Painful urination").AddText(LANG.ES, "Dolor al orinar"))
        .Add(new Q("NHSINTAKEREVIEWGENITOURINARYM2").AddText(LANG.EN, "Frequent urination").AddText(LANG.ES, "Micción frecuente"))
        .Add(new Q("NHSINTAKEREVIEWGENITOURINARYM3").AddText(LANG.EN, "Bloody urine").AddText(LANG.ES, "Orina sangrienta"))
        .Add(new Q("NHSINTAKEREVIEWGENITOURINARYM4").AddText(LANG.EN, "Kidney stone").AddText(LANG.ES, "Cálculos renales"))
        .Add(new Q("NHSINTAKEREVIEWGENITOURINARYM5").AddText(LANG.EN, "Incontinence").AddText(LANG.ES, "Incontinencia"))
        .Add(new Q("NHSINTAKEREVIEWGENITOURINARYM6").AddText(LANG.EN, "Loss of libido").AddText(LANG.ES, "Pérdida de libido"))
        .Add(new Q("NHSINTAKEREVIEWGENITOURINARYM7").AddText(LANG.EN, "Sexual difficulty").AddText(LANG.ES, "Dificultad sexual"))
        .Add(new Q("NHSINTAKEREVIEWGENITOURINARYM8").AddText(LANG.EN, "Infections").AddText(LANG.ES, "Las infecciones"))
        .Add(new Q("NHSINTAKEREVIEWGENITOURINARYMNONE").AddText(LANG.EN, "None").AddText(LANG.ES, "Ninguno"));

        /// <summary>
        /// Four conditions and None, summarized for NHSINTAKE20. "Diabetes" is also offered in the
        /// past endocrine list as NHSINTAKEPASTENDOCRINEM1, so a patient can tick it in both places
        /// and it shows in both summaries.
        /// </summary>
        private readonly MCL reviewEndoMulti = new MCL(new MCLP { LastItemRemovesAll = true, DefaultToLastOne = true })
        .Add(new Q("NHSINTAKEREVIEWENDOCRINEM1").AddText(LANG.EN, "Hypothyroidism").AddText(LANG.ES, "Hipotiroidismo"))
        .Add(new Q("NHSINTAKEREVIEWENDOCRINEM2").AddText(LANG.EN, "Hyperthyroidism").AddText(LANG.ES, "Hipertiroidismo"))
        .Add(new Q("NHSINTAKEREVIEWENDOCRINEM3").AddText(LANG.EN, "Diabetes").AddText(LANG.ES, "Diabetes"))
        .Add(new Q("NHSINTAKEREVIEWENDOCRINEM4").AddText(LANG.EN, "Parathyroid problems").AddText(LANG.ES, "Problemas de paratiroides"))
        .Add(new Q("NHSINTAKEREVIEWENDOCRINEMNONE").AddText(LANG.EN, "None").AddText(LANG.ES, "Ninguno"));

        /// <summary>
        /// Five conditions and None, summarized for NHSINTAKE21 under the prefix
        /// NHSINTAKEREVIEWHEMATOLOGYM.
        /// </summary>
        private readonly MCL reviewHemaMulti = new MCL(new MCLP { LastItemRemovesAll = true, DefaultToLastOne = true })
        .Add(new Q("NHSINTAKEREVIEWHEMATOLOGYM1").AddText(LANG.EN, "Anemia").AddText(LANG.ES, "Anemia"))
        .Add(new Q("NHSINTAKEREVIEWHEMATOLOGYM2").AddText(LANG.EN, "Bleeding disorder").AddText(LANG.ES, "Desorden sangrante"))
        .Add(new Q("NHSINTAKEREVIEWHEMATOLOGYM3").AddText(LANG.EN, "Easy bleeding").AddText(LANG.ES, "Sangrado fácil"))
        .Add(new Q("NHSINTAKEREVIEWHEMATOLOGYM4").AddText(LANG.EN, "Lymphoma/Leukemia").AddText(LANG.ES, "Linfoma / Leucemia"))
        .Add(new Q("NHSINTAKEREVIEWHEMATOLOGYM5").AddText(LANG.EN, "Sickle cell disease").AddText(LANG.ES, "Enfermedad de célula falciforme"))
        .Add(new Q("NHSINTAKEREVIEWHEMATOLOGYMNONE").AddText(LANG.EN, "None").AddText(LANG.ES, "Ninguno"));

        /// <summary>
        /// Six conditions and None, summarized for NHSINTAKE22 under the prefix
        /// NHSINTAKEREVIEWIMMUNOLOGICM.
        /// </summary>
        private readonly MCL reviewImmunoMulti = new MCL(new MCLP { LastItemRemovesAll = true, DefaultToLastOne = true })
        .Add(new Q("NHSINTAKEREVIEWIMMUNOLOGICM1").AddText(LANG.EN, "Catch cold easily").AddText(LANG.ES, "Coger un resfriado fácilmente"))
        .Add(new Q("NHSINTAKEREVIEWIMMUNOLOGICM2").AddText(LANG.EN, "HIV/AIDS").AddText(LANG.ES, "VIH / SIDA"))
        .Add(new Q("NHSINTAKEREVIEWIMMUNOLOGICM3").AddText(LANG.EN, "Fever").AddText(LANG.ES, "Fiebre"))
        .Add(new Q("NHSINTAKEREVIEWIMMUNOLOGICM4").AddText(LANG.EN, "Hay fever").AddText(LANG.ES, "Hay fever"))
        .Add(new Q("NHSINTAKEREVIEWIMMUNOLOGICM5").AddText(LANG.EN, "Frequent sinus problems").AddText(LANG.ES, "Problemas frecuentes de sinusitis"))
        .Add(new Q("NHSINTAKEREVIEWIMMUNOLOGICM6").AddText(LANG.EN, "Allergies").AddText(LANG.ES, "Alergias"))
        .Add(new Q("NHSINTAKEREVIEWIMMUNOLOGICMNONE").AddText(LANG.EN, "None").AddText(LANG.ES, "Ninguno"));

        /// <summary>
        /// At seventeen conditions plus None, this is the longest review list. It is summarized for
        /// NHSINTAKE23 under NHSINTAKEREVIEWMUSCULOSKELETALM.
        /// </summary>
        private readonly MCL reviewSketMulti = new MCL(new MCLP { LastItemRemovesAll = true, DefaultToLastOne = true })
        .Add(new Q("NHSINTAKEREVIEWMUSCULOSKELETALM1").AddText(LANG.EN, "Arthritis").AddText(LANG.ES, "Artritis"))
        .Add(new Q("NHSINTAKEREVIEWMUSCULOSKELETALM2").AddText(LANG.EN, "Rheumatoid arthritis").AddText(LANG.ES, "El reuma articular"))
        .Add(new Q("NHSINTAKEREVIEWMUSCULOSKELETALM3").AddText(LANG.EN, "Osteoarthritis").AddText(LANG.ES, "Osteoartritis"))
        .Add(new Q("NHSINTAKEREVIEWMUSCULOSKELETALM4").AddText(LANG.EN, "Compression fracture").AddText(LANG.ES, "Fractura de compresión"))
        .Add(new Q("NHSINTAKEREVIEWMUSCULOSKELETALM5").AddText(LANG.EN, "Head injury").AddText(LANG.ES, "Lesión craneal"))
        .Add(new Q("NHSINTAKEREVIEWMUSCULOSKELETALM6").AddText(LANG.EN, "Neck injury").AddText(LANG.ES, "Lesión de cuello"))
        .Add(new Q("NHSINTAKEREVIEWMUSCULOSKELETALM7").AddText(LANG.EN, "Lower back injury").AddText(LANG.ES, "Lesión en la espalda baja"))
        .Add(new Q("NHSINTAKEREVIEWMUSCULOSKELETALM8").AddText(LANG.EN, "Spinal trauma").AddText(LANG.ES, "Trauma espinal"))
        .Add(new Q("NHSINTAKEREVIEWMUSCULOSKELETALM9").AddText(LANG.EN, "Birth trauma").AddText(LANG.ES, "Trauma de nacimiento"))
        .Add(new Q("NHSINTAKEREVIEWMUSCULOSKELETALM10").AddText(LANG.EN, "Birth defect").AddText(LANG.ES, "Defecto de nacimiento"))
        .Add(new Q("NHSINTAKEREVIEWMUSCULOSKELETALM11").AddText(LANG.EN, "Lupus").AddText(LANG.ES, "Lupus"))
        .Add(new Q("NHSINTAKEREVIEWMUSCULOSKELETALM12").AddText(LANG.EN, "Spina bifida").AddText(LANG.ES, "Espina bífida"))
        .Add(new Q("NHSINTAKEREVIEWMUSCULOSKELETALM13").AddText(LANG.EN, "Gout").AddText(LANG.ES, "Gota"))
        .Add(new Q("NHSINTAKEREVIEWMUSCULOSKELETALM14").AddText(LANG.EN, "Osteoporosis").AddText(LANG.ES, "Osteoporosis"))
        .Add(new Q("NHSINTAKEREVIEWMUSCULOSKELETALM15").AddText(LANG.EN, "Muscular dystrophy").AddText(LANG.ES, "Distrofia muscular"))
        .Add(new Q("NHSINTAKEREVIEWMUSCULOSKELETALM16").AddText(LANG.EN, "Muscle pain").AddText(LANG.ES, "Dolor muscular"))
        .Add(new Q("NHSINTAKEREVIEWMUSCULOSKELETALM17").AddText(LANG.EN, "Scoliosis").AddText(LANG.ES, "Escoliosis"))
        .Add(new Q("NHSINTAKEREVIEWMUSCULOSKELETALMNONE").AddText(LANG.EN, "None").AddText(LANG.ES, "Ninguno"));

        /// <summary>
        /// This is the only review list with an Other option, and Other sits before None so that
        /// None stays last for LastItemRemovesAll. The free text goes to
        /// NHSINTAKEREVIEWPSYCHIATRICOTHER. That id does not begin with
        /// NHSINTAKEREVIEWPSYCHIATRICM, so it is passed as the extra id for NHSINTAKE24.
        /// </summary>
        private readonly MCL reviewPsycMulti = new MCL(new MCLP { LastItemRemovesAll = true, DefaultToLastOne = true })
        .Add(new Q("NHSINTAKEREVIEWPSYCHIATRICM1").AddText(LANG.EN, "Depression").AddText(LANG.ES, "Depresión"))
        .Add(new Q("NHSINTAKEREVIEWPSYCHIATRICM2").AddText(LANG.EN, "Anxiety").AddText(LANG.ES, "Ansiedad"))
        .Add(new Q("NHSINTAKEREVIEWPSYCHIATRICM3").AddText(LANG.EN, "Panic attacks").AddText(LANG.ES, "Ataques de pánico"))
        .Add(new Q("NHSINTAKEREVIEWPSYCHIATRICM4").AddText(LANG.EN, "OCD").AddText(LANG.ES, "Desorden obsesivo compulsivo"))
        .Add(new Q("NHSINTAKEREVIEWPSYCHIATRICM5").AddText(LANG.EN, "Manic").AddText(LANG.ES, "Maníaco"))
        .Add(new Q("NHSINTAKEREVIEWPSYCHIATRICM6").AddText(LANG.EN, "Bipolar").AddText(LANG.ES, "Bipolar"))
        .Add(new Q("NHSINTAKEREVIEWPSYCHIATRICM7").AddText(LANG.EN, "Suicidal attempts").AddText(LANG.ES, "Intentos de suicidio"))
        .Add(new Q("NHSINTAKEREVIEWPSYCHIATRICM8").AddText(LANG.EN, "Suicidal ideation").AddText(LANG.ES, "Ideación suicida"))
        .Add(new Q("NHSINTAKEREVIEWPSYCHIATRICM9").AddText(LANG.EN, "Homicidal").AddText(LANG.ES, "Homicida"))
        .Add(new Q("NHSINTAKEREVIEWPSYCHIATRICM10").AddText(LANG.EN, "Hallucination").AddText(LANG.ES, "Alucinación"))
        .Add(new Q("NHSINTAKEREVIEWPSYCHIATRICM11").AddText(LANG.EN, "Psychosis").AddText(LANG.ES, "Psicosis"))
        .Add(new Q("NHSINTAKEREVIEWPSYCHIATRICMOTHER").AddText(LANG.EN, "Other").AddText(LANG.ES, "Otro"))
        .Add(new Q("NHSINTAKEREVIEWPSYCHIATRICMNONE").AddText(LANG.EN, "None").AddText(LANG.ES, "Ninguno"));

        /// <summary>
        /// The mammogram option id is "NHSINTAKEREVIEWWOMENMMAMMOGRAM". The date itself is a
        /// separate question, NHSINTAKEREVIEWWOMEN_MAMMOGRAM, which is published under the key
        /// "_NHSINTAKEREVIEWWOMENMAMMOGRAM_".
        /// </summary>
        private readonly MCL reviewWomanMulti = new MCL(new MCLP { LastItemRemovesAll = true, DefaultToLastOne = true })
        .Add(new Q("NHSINTAKEREVIEWWOMENM1").AddText(LANG.EN, "Irregular periods").AddText(LANG.ES, "Periodos irregulares"))
        .Add(new Q("NHSINTAKEREVIEWWOMENM2").AddText(LANG.EN, "Premenstrual depression").AddText(LANG.ES, "Depresión premenstrual"))
        .Add(new Q("NHSINTAKEREVIEWWOMENM3").AddText(LANG.EN, "Hot flashes").AddText(LANG.ES, "Sofocos"))
        .Add(new Q("NHSINTAKEREVIEWWOMENM4").AddText(LANG.EN, "Menstrual cramps").AddText(LANG.ES, "Calambres menstruales"))
        .Add(new Q("NHSINTAKEREVIEWWOMENM5").AddText(LANG.EN, "Vaginal discharge").AddText(LANG.ES, "Secreción vaginal"))
        .Add(new Q("NHSINTAKEREVIEWWOMENM6").AddText(LANG.EN, "Hysterectomy").AddText(LANG.ES, "Histerectomía"))
        .Add(new Q("NHSINTAKEREVIEWWOMENM7").AddText(LANG.EN, "Breast surgery").AddText(LANG.ES, "Cirugía de busto"))
        .Add(new Q("NHSINTAKEREVIEWWOMENM8").AddText(LANG.EN, "Nipple discharge").AddText(LANG.ES, "Secreción del pezón"))
        .Add(new Q("NHSINTAKEREVIEWWOMENM9").AddText(LANG.EN, "Breast lumps").AddText(LANG.ES, "Bultos en los senos"))
        .Add(new Q("NHSINTAKEREVIEWWOMENMMAMMOGRAM").AddText(LANG.EN, "Mammogram").AddText(LANG.ES, "Mamograma"))
        .Add(new Q("NHSINTAKEREVIEWWOMENMNONE").AddText(LANG.EN, "None").AddText(LANG.ES, "Ninguno"));

        /// <summary>
        /// Summarized for NHSINTAKE26 under NHSINTAKEREVIEWMENM. The women's ids begin with
        /// NHSINTAKEREVIEWWOMENM, which does not start with NHSINTAKEREVIEWMENM, so the two
        /// sex-specific summaries stay apart.
        /// </summary>
        private readonly MCL reviewManMulti = new MCL(new MCLP { LastItemRemovesAll = true, DefaultToLastOne = true })
        .Add(new Q("NHSINTAKEREVIEWMENM1").AddText(LANG.EN, "Burning on urination").AddText(LANG.ES, "Ardor al orinar"))
        .Add(new Q("NHSINTAKEREVIEWMENM2").AddText(LANG.EN, "Dripping after urination").AddText(LANG.ES, "Goteo después de la micción"))
        .Add(new Q("NHSINTAKEREVIEWMENM3").AddText(LANG.EN, "Prostate problems").AddText(LANG.ES, "Problemas de la prostata"))
        .Add(new Q("NHSINTAKEREVIEWMENM4").AddText(LANG.EN, "Difficulty starting urination").AddText(LANG.ES, "Dificultad para comenzar a orinar"))
        .Add(new Q("NHSINTAKEREVIEWMENMNONE").AddText(LANG.EN, "None").AddText(LANG.ES, "Ninguno"));

        // Past medical -------------------------------------------------------

        private readonly MCL pastHeartMulti = new MCL(new MCLP { LastItemRemovesAll = true })
        .Add(new Q("NHSINTAKEPASTHEARTM1").AddText(LANG.EN, "Coronary artery disease").AddText(LANG.ES, "Enfermedad de la arteria coronaria"))
        .Add(new Q("NHSINTAKEPASTHEARTM2").AddText(LANG.EN, "Hypertension").AddText(LANG.ES, "Hipertensión"))
        .Add(new Q("NHSINTAKEPASTHEARTM3").AddText(LANG.EN, "Murmurs").AddText(LANG.ES, "Soplos cardíacos"))
        .Add(new Q("NHSINTAKEPASTHEARTM4").AddText(LANG.EN, "Valvular disease").AddText(LANG.ES, "Enfermedad valvular"))
        .Add(new Q("NHSINTAKEPASTHEARTM5").AddText(LANG.EN, "Aneurysm").AddText(LANG.ES, "Aneurisma"))
        .Add(new Q("NHSINTAKEPASTHEARTM6").AddText(LANG.EN, "High cholesterol").AddText(LANG.ES, "Colesterol alto"))
        .Add(new Q("NHSINTAKEPASTHEARTM7").AddText(LANG.EN, "Pacemaker").AddText(LANG.ES, "Marcapasos"))
        .Add(new Q("NHSINTAKEPASTHEARTM8").AddText(LANG.EN, "Defibrillator").AddText(LANG.ES, "Desfibrilador"))
        .Add(new Q("NHSINTAKEPASTHEARTM9").AddText(LANG.EN, "Heart failure").AddText(LANG.ES, "Insuficiencia cardiaca"))
        .Add(new Q("NHSINTAKEPASTHEARTM10").AddText(LANG.EN, "Angina ").AddText(LANG.ES, "Angina"))
        .Add(new Q("NHSINTAKEPASTHEARTMOTHER").AddText(LANG.EN, "Other").AddText(LANG.ES, "Otro"))
        .Add(new Q("NHSINTAKEPASTHEARTMNONE").AddText(LANG.EN, "None").AddText(LANG.ES, "Ninguno"));

        /// <summary>
        /// Past-history lists set only LastItemRemovesAll, not DefaultToLastOne as the review lists
        /// do. Other comes before None, and its text is kept in NHSINTAKEPASTLUNGSOTHER, which is
        /// outside the NHSINTAKEPASTLUNGSM prefix.
        /// </summary>
        private readonly MCL pastLungsMulti = new MCL(new MCLP { LastItemRemovesAll = true })
        .Add(new Q("NHSINTAKEPASTLUNGSM1").AddText(LANG.EN, "Asthma").AddText(LANG.ES, "Asma"))
        .Add(new Q("NHSINTAKEPASTLUNGSM2").AddText(LANG.EN, "COPD").AddText(LANG.ES, "COPD"))
        .Add(new Q("NHSINTAKEPASTLUNGSM3").AddText(LANG.EN, "Emphysema").AddText(LANG.ES, "Enfisema"))
        .Add(new Q("NHSINTAKEPASTLUNGSM4").AddText(LANG.EN, "Bronchitis").AddText(LANG.ES, "Bronquitis"))
        .Add(new Q("NHSINTAKEPASTLUNGSM5").AddText(LANG.EN, "TB").AddText(LANG.ES, "TB"))
        .Add(new Q("NHSINTAKEPASTLUNGSM6").AddText(LANG.EN, "Pneumonia").AddText(LANG.ES, "Neumonía"))
        .Add(new Q("NHSINTAKEPASTLUNGSM7").AddText(LANG.EN, "Lung cancer").AddText(LANG.ES, "Cáncer de pulmón"))
        .Add(new Q("NHSINTAKEPASTLUNGSMOTHER").AddText(LANG.EN, "Other").AddText(LANG.ES, "Otro"))
        .Add(new Q("NHSINTAKEPASTLUNGSMNONE").AddText(LANG.EN, "None").AddText(LANG.ES, "Ninguno"));

        /// <summary>
        /// Summarized for NHSINTAKE29 under NHSINTAKEPASTGASTROINTESTINALM. The free text in
        /// NHSINTAKEPASTGASTROINTESTINALOTHER is passed in as the extra id.
        /// </summary>
        private readonly MCL pastGastroMulti = new MCL(new MCLP { LastItemRemovesAll = true })
        .Add(new Q("NHSINTAKEPASTGASTROINTESTINALM1").AddText(LANG.EN, "Ulcer").AddText(LANG.ES, "Úlcera"))
        .Add(new Q("NHSINTAKEPASTGASTROINTESTINALM2").AddText(LANG.EN, "Reflux").AddText(LANG.ES, "Reflujo"))
        .Add(new Q("NHSINTAKEPASTGASTROINTESTINALM3").AddText(LANG.EN, "Gastritis").AddText(LANG.ES, "Gastritis"))
        .Add(new Q("NHSINTAKEPASTGASTROINTESTINALM4").AddText(LANG.EN, "Hepatitis").AddText(LANG.ES, "Hepatitis"))
        .Add(new Q("NHSINTAKEPASTGASTROINTESTINALM5").AddText(LANG.EN, "Cancer").AddText(LANG.ES, "Cáncer"))
        .Add(new Q("NHSINTAKEPASTGASTROINTESTINALM6").AddText(LANG.EN, "Bleeding").AddText(LANG.ES, "Sangría"))
        .Add(new Q("NHSINTAKEPASTGASTROINTESTINALM7").AddText(LANG.EN, "Diverticulosis").AddText(LANG.ES, "Diverticulosis"))
        .Add(new Q("NHSINTAKEPASTGASTROINTESTINALMOTHER").AddText(LANG.EN, "Other").AddText(LANG.ES, "Otro"))
        .Add(new Q("NHSINTAKEPASTGASTROINTESTINALMNONE").AddText(LANG.EN, "None").AddText(LANG.ES, "Ninguno"));

        /// <summary>
        /// The Dialysis option id NHSINTAKEPASTKIDNEYMDIALYSIS begins with the NHSINTAKEPASTKIDNEYM
        /// prefix, so it belongs to the NHSINTAKE30 summary. The dialysis date is the separate
        /// question NHSINTAKEPASTKIDNEYDIALYSIS, which lies outside the prefix and is not appended
        /// to that summary.
        /// </summary>
        private readonly MCL pastKidneyMulti = new MCL(new MCLP { LastItemRemovesAll = true })
        .Add(new Q("NHSINTAKEPASTKIDNEYM1").AddText(LANG.EN, "Failure").AddText(LANG.ES, "Insuficiencia renal"))
        .Add(new Q("NHSINTAKEPASTKIDNEYM2").AddText(LANG.EN, "Stones").AddText(LANG.ES, "Cálculos renales"))
        .Add(new Q("NHSINTAKEPASTKIDNEYMDIALYSIS").AddText(LANG.EN, "Dialysis").AddText(LANG.ES, "Diálisis"))
        .Add(new Q("NHSINTAKEPASTKIDNEYMOTHER").AddText(LANG.EN, "Other").AddText(LANG.ES, "Otro"))
        .Add(new Q("NHSINTAKEPASTKIDNEYMNONE").AddText(LANG.EN, "None").AddText(LANG.ES, "Ninguno"));

        /// <summary>
        /// Registers the questions in the order they are added here. Each multi-choice question has
        /// its own list of option ids, and an "...OTHER" text question follows where the summaries
        /// append free text.
        /// </summary>
        public GarradexNewPatientQuestionHandler()
        {
            //Start Admin ------------------------------------

            AddQuestion(new Q("NHSINTAKE1", TEXT).AddTitle(LANG.EN, "Name").AddTitle(LANG.ES, "Nombre")
                .AddText(LANG.EN, "Please enter your name").AddText(LANG.ES, "Por favor, escriba su nombre"));
            
            // A DATE question. FinalizeAssessment replaces its copied raw value with the
            // GetAnswerTextForSubs text, and GetSubs writes the same text through the loop that
            // covers ids 0 to 9.
            AddQuestion(new Q("NHSINTAKE2", DATE).AddTitle(LANG.EN, "Date of Birth").AddTitle(LANG.ES, "Fecha de nacimiento")
                .AddText(LANG.EN, "Date of Birth").AddText(LANG.ES, "Fecha de nacimiento"));
            
            // The answer list is sexAvl. Only GetSubs treats value 2 in a special way.
            // FinalizeAssessment builds no summary for NHSINTAKE3, so its attribute stays the
            // copied measurement.
            AddQuestion(new Q("NHSINTAKE3", sexAvl).AddTitle(LANG.EN, "Sex").AddTitle(LANG.ES, "El sexo")
                .AddText(LANG.EN, "Sex").AddText(LANG.ES, "El sexo"));
            
            // Read only in GetSubs, and only when NHSINTAKE3 is 2, with "N/A" as the fallback.
            // FinalizeAssessment gives it no summary, so its attribute is just the copied answer.
            AddQuestion(new Q("NHSINTAKESEXOTHER", TEXT).AddTitle(LANG.EN, "Gender Description").AddTitle(LANG.ES, "Descripción de género")
                .AddText(LANG.EN, "Please describe").AddText(LANG.ES, "Por favor describa"));
            
            // IsValidInput does not check NHSINTAKE4, so the blank answer that the hint invites is
            // accepted. It reaches reports as _NHSINTAKE4_ through the loop over 0 to 9.
            AddQuestion(new Q("NHSINTAKE4", TEXT).AddTitle(LANG.EN, "Primary Care Provider").AddTitle(LANG.ES, "Médico de atención primaria")
                .AddText(LANG.EN, "Primary Care Provider").AddText(LANG.ES, "Médico de atención primaria")
                .AddHint(LANG.EN, HINT_LEAVE_BLANK_EN).AddHint(LANG.ES, HINT_LEAVE_BLANK_ES));
            
            // The optional text follows the same path as NHSINTAKE4: it is not validated and is
            // published as _NHSINTAKE5_ by the first GetSubs loop.
            AddQuestion(new Q("NHSINTAKE5", TEXT).AddTitle(LANG.EN, "Referring Provider").AddTitle(LANG.ES, "Doctor de referencia")
                .AddText(LANG.EN, "Referring Provider").AddText(LANG.ES, "Doctor de referencia")
                .AddHint(LANG.EN, HINT_LEAVE_BLANK_EN).AddHint(LANG.ES, HINT_LEAVE_BLANK_ES));
            
            // Optional free text with no validation, published as _NHSINTAKE6_.
            AddQuestion(new Q("NHSINTAKE6", TEXT).AddTitle(LANG.EN, "Pharmacy Location").AddTitle(LANG.ES, "Ubicación de la farmacia")
                .AddText(LANG.EN, "Pharmacy Location").AddText(LANG.ES, "Ubicación de la farmacia")
                .AddHint(LANG.EN, HINT_LEAVE_BLANK_EN).AddHint(LANG.ES, HINT_LEAVE_BLANK_ES));
            
            // A PHONE question. IsValidInput applies no format or required check to NHSINTAKE7, so
            // an empty phone number is accepted.
            AddQuestion(new Q("NHSINTAKE7", PHONE).AddTitle(LANG.EN, "Pharmacy Phone Number").AddTitle(LANG.ES, "Número de teléfono de la farmacia")
                .AddText(LANG.EN, "Pharmacy Phone Number").AddText(LANG.ES, "Número de teléfono de la farmacia")
                .AddHint(LANG.EN, HINT_LEAVE_BLANK_EN).AddHint(LANG.ES, HINT_LEAVE_BLANK_ES));
            
            // The YesNo answer gets no summary in FinalizeAssessment. In GetSubs it appears only
            // as the plain answer text under _NHSINTAKE8_.
            AddQuestion(new Q("NHSINTAKE8", YesNo).AddTitle(LANG.EN, "Work or Auto Related").AddTitle(LANG.ES, "Trabajo o Auto Relacionado")
                .AddText(LANG.EN, "Is your pain a work or auto related injury?").AddText(LANG.ES, "¿Su dolor es un trabajo o una lesión relacionada con el automóvil?"));
            
            // NHSINTAKE9 is the highest id covered by the GetSubs loop that starts at 0. No code
            // in this class ties its answer to the NHSINTAKE8 answer.
            AddQuestion(new Q("NHSINTAKE9", YesNo).AddTitle(LANG.EN, "Worker's Compensation").AddTitle(LANG.ES, "Compensación del trabajador")
                .AddText(LANG.EN, "If work-related, is your care under Worker’s Compensation?").AddText(LANG.ES, "Si está relacionado con el trabajo, ¿está su cuidado bajo la Compensación del trabajador?"));

            // NHSINTAKE10 is the first id past the 0 to 9 loop, which is why GetSubs can write its
            // key with a plain Add. Its options come from painLocationMulti.
            AddQuestion(new Q("NHSINTAKE10", painLocationMulti).AddTitle(LANG.EN, "Location of Pain").AddTitle(LANG.ES, "Ubicación del dolor")
                .AddText(LANG.EN, "Location of Pain").AddText(LANG.ES, "Ubicación del dolor"));
            // This text is appended to the NHSINTAKE10 summary as the one extra id. Its name ends
            // in OTHER rather than M, so it is outside the NHSINTAKEPAINLOCATIONM prefix.
            AddQuestion(new Q("NHSINTAKEPAINLOCATIONOTHER", TEXT).AddTitle(LANG.EN, "Other Pain Locations").AddTitle(LANG.ES, "Otros lugares de dolor")
                .AddText(LANG.EN, "Please enter other locations of pain").AddText(LANG.ES, "Por favor, introduzca otros lugares de dolor"));

            // Registered right after the pain questions even though it is numbered 62, so the ids
            // do not set the order. Only the value 1 counts as referred in both summary methods.
            AddQuestion(new Q("NHSINTAKE62", YesNo).AddTitle(LANG.EN, "Physical therapy").AddTitle(LANG.ES, "Terapia física")
                .AddText(LANG.EN, "Were you referred to physical therapy?").AddText(LANG.ES, "¿Fuiste referido a la terapia física?"));
            
            // Attendance is read only when NHSINTAKE62 is 1. If the patient was not referred, this
            // answer has no effect on the physical-therapy text.
            AddQuestion(new Q("NHSINTAKE63", YesNo).AddTitle(LANG.EN, "Physical therapy attendance").AddTitle(LANG.ES, "Asistencia fisioterapia")
                .AddText(LANG.EN, "Are you attending physical therapy?").AddText(LANG.ES, "¿Estás asistiendo a fisioterapia?"));

            // Used only in the referred-but-not-attending branch, where it is read with MeVa and
            // no default. No GetSubs loop reaches 64, so it has no placeholder key of its own.
            AddQuestion(new Q("NHSINTAKE64", TEXT).AddTitle(LANG.EN, "Reason you are not attending").AddTitle(LANG.ES, "Razón por la que no asistes")
                .AddText(LANG.EN, "Reason you are not attending").AddText(LANG.ES, "Razón por la que no asistes"));

            // This opens the run of review questions NHSINTAKE11 to NHSINTAKE26. Each of them has
            // a matching summary line with the fallback "None" in both FinalizeAssessment and
            // GetSubs.
            AddQuestion(new Q("NHSINTAKE11", reviewGeneralMulti).AddTitle(LANG.EN, "Review of Systems: General").AddTitle(LANG.ES, "Revisión de sistemas: General")
                .AddText(LANG.EN, "Review of Systems: General").AddText(LANG.ES, "Revisión de sistemas: General")
                .AddHint(LANG.EN, HINT_SELECT_ALL_EN).AddHint(LANG.ES, HINT_SELECT_ALL_ES));
            
            // Review question backed by reviewSkinMulti. The option ids, not this question id, are
            // what the NHSINTAKE12 summary is built from.
            AddQuestion(new Q("NHSINTAKE12", reviewSkinMulti).AddTitle(LANG.EN, "Review of Systems: Skin").AddTitle(LANG.ES, "Revisión de sistemas: piel")
                .AddText(LANG.EN, "Review of Systems: Skin").AddText(LANG.ES, "Revisión de sistemas: piel")
                .AddHint(LANG.EN, HINT_SELECT_ALL_EN).AddHint(LANG.ES, HINT_SELECT_ALL_ES));
            
            // Backed by reviewNeuroMulti and summarized as NHSINTAKE13.
            AddQuestion(new Q("NHSINTAKE13", reviewNeuroMulti).AddTitle(LANG.EN, "Review of Systems: Neuro").AddTitle(LANG.ES, "Revisión de sistemas: Neuro")
                .AddText(LANG.EN, "Review of Systems: Neuro").AddText(LANG.ES, "Revisión de sistemas: Neuro")
                .AddHint(LANG.EN, HINT_SELECT_ALL_EN).AddHint(LANG.ES, HINT_SELECT_ALL_ES));
            
            // Backed by reviewEyesMulti and summarized as NHSINTAKE14.
            AddQuestion(new Q("NHSINTAKE14", reviewEyesMulti).AddTitle(LANG.EN, "Review of Systems: Eyes").AddTitle(LANG.ES, "Revisión de sistemas: Ojos")
                .AddText(LANG.EN, "Review of Systems: Eyes").AddText(LANG.ES, "Revisión de sistemas: Ojos")
                .AddHint(LANG.EN, HINT_SELECT_ALL_EN).AddHint(LANG.ES, HINT_SELECT_ALL_ES));
            
            // Backed by reviewEntMulti. Its summary prefix is NHSINTAKEREVIEWENT, the only review
            // prefix besides cardio that lacks a trailing M.
            AddQuestion(new Q("NHSINTAKE15", reviewEntMulti).AddTitle(LANG.EN, "Review of Systems: ENT").AddTitle(LANG.ES, "Revisión de sistemas: ENT")
                .AddText(LANG.EN, "Review of Systems: ENT").AddText(LANG.ES, "Revisión de sistemas: ENT")
                .AddHint(LANG.EN, HINT_SELECT_ALL_EN).AddHint(LANG.ES, HINT_SELECT_ALL_ES));
            
            // Backed by reviewCardioMulti and summarized under NHSINTAKEREVIEWCARDIO for
            // NHSINTAKE16.
            AddQuestion(new Q("NHSINTAKE16", reviewCardioMulti).AddTitle(LANG.EN, "Review of Systems: Cardiovascular").AddTitle(LANG.ES, "Revisión de sistemas: Cardiovascular")
                .AddText(LANG.EN, "Review of Systems: Cardiovascular").AddText(LANG.ES, "Revisión de sistemas: Cardiovascular")
                .AddHint(LANG.EN, HINT_SELECT_ALL_EN).AddHint(LANG.ES, HINT_SELECT_ALL_ES));
            
            // Backed by reviewRespMulti and summarized as NHSINTAKE17.
            AddQuestion(new Q("NHSINTAKE17", reviewRespMulti).AddTitle(LANG.EN, "Review of Systems: Respiratory").AddTitle(LANG.ES, "Revisión de sistemas: respiratorios")
                .AddText(LANG.EN, "Review of Systems: Respiratory").AddText(LANG.ES, "Revisión de sistemas: respiratorios")
                .AddHint(LANG.EN, HINT_SELECT_ALL_EN).AddHint(LANG.ES, HINT_SELECT_ALL_ES));
            
            // Backed by reviewGastroMulti and summarized as NHSINTAKE18.
            AddQuestion(new Q("NHSINTAKE18", reviewGastroMulti).AddTitle(LANG.EN, "Review of Systems: Gastrointestinal").AddTitle(LANG.ES, "Revisión de Sistemas: Gastrointestinales")
                .AddText(LANG.EN, "Review of Systems: Gastrointestinal").AddText(LANG.ES, "Revisión de Sistemas: Gastrointestinales")
                .AddHint(LANG.EN, HINT_SELECT_ALL_EN).AddHint(LANG.ES, HINT_SELECT_ALL_ES));
            
            // Backed by reviewGenitoMulti and summarized as NHSINTAKE19.
            AddQuestion(new Q("NHSINTAKE19", reviewGenitoMulti).AddTitle(LANG.EN, "Review of Systems: Genitourinary").AddTitle(LANG.ES, "Revisión de sistemas: genitourinario")
                .AddText(LANG.EN, "Review of Systems: Genitourinary").AddText(LANG.ES, "Revisión de sistemas: genitourinario")
                .AddHint(LANG.EN, HINT_SELECT_ALL_EN).AddHint(LANG.ES, HINT_SELECT_ALL_ES));
            
            // Backed by reviewEndoMulti and summarized as NHSINTAKE20.
            AddQuestion(new Q("NHSINTAKE20", reviewEndoMulti).AddTitle(LANG.EN, "Review of Systems: Endocrine").AddTitle(LANG.ES, "Revisión de sistemas: endocrino")
                .AddText(LANG.EN, "Review of Systems: Endocrine").AddText(LANG.ES, "Revisión de sistemas: endocrino")
                .AddHint(LANG.EN, HINT_SELECT_ALL_EN).AddHint(LANG.ES, HINT_SELECT_ALL_ES));
            
            // Backed by reviewHemaMulti and summarized as NHSINTAKE21.
            AddQuestion(new Q("NHSINTAKE21", reviewHemaMulti).AddTitle(LANG.EN, "Review of Systems: Hematology").AddTitle(LANG.ES, "Revisión de sistemas: hematología")
                .AddText(LANG.EN, "Review of Systems: Hematology").AddText(LANG.ES, "Revisión de sistemas: hematología")
                .AddHint(LANG.EN, HINT_SELECT_ALL_EN).AddHint(LANG.ES, HINT_SELECT_ALL_ES));
            
            // Backed by reviewImmunoMulti and summarized as NHSINTAKE22.
            AddQuestion(new Q("NHSINTAKE22", reviewImmunoMulti).AddTitle(LANG.EN, "Review of Systems: Immunologic").AddTitle(LANG.ES, "Revisión de sistemas: inmunológico")
                .AddText(LANG.EN, "Review of Systems: Immunologic").AddText(LANG.ES, "Revisión de sistemas: inmunológico")
                .AddHint(LANG.EN, HINT_SELECT_ALL_EN).AddHint(LANG.ES, HINT_SELECT_ALL_ES));
            
            // Backed by reviewSketMulti and summarized as NHSINTAKE23.
            AddQuestion(new Q("NHSINTAKE23", reviewSketMulti).AddTitle(LANG.EN, "Review of Systems: Musculoskeletal").AddTitle(LANG.ES, "Revisión de los sistemas: musculoesquelético")
                .AddText(LANG.EN, "Review of Systems: Musculoskeletal").AddText(LANG.ES, "Revisión de los sistemas: musculoesquelético")
                .AddHint(LANG.EN, HINT_SELECT_ALL_EN).AddHint(LANG.ES, HINT_SELECT_ALL_ES));
            
            // Backed by reviewPsycMulti. It is the only review question followed by its own
            // free-text question.
            AddQuestion(new Q("NHSINTAKE24", reviewPsycMulti).AddTitle(LANG.EN, "Review of Systems: Psychiatric").AddTitle(LANG.ES, "Revisión de sistemas: psiquiátricos")
                .AddText(LANG.EN, "Review of Systems: Psychiatric").AddText(LANG.ES, "Revisión de sistemas: psiquiátricos")
                .AddHint(LANG.EN, HINT_SELECT_ALL_EN).AddHint(LANG.ES, HINT_SELECT_ALL_ES));
            // The text is appended to the NHSINTAKE24 summary. The past psychiatric question has a
            // separate OTHER id with the same wording, so the two texts are never merged.
            AddQuestion(new Q("NHSINTAKEREVIEWPSYCHIATRICOTHER", TEXT).AddTitle(LANG.EN, "Other psychiatric conditions").AddTitle(LANG.ES, "Otras afecciones psiquiátricas")
                .AddText(LANG.EN, "Other psychiatric conditions").AddText(LANG.ES, "Otras afecciones psiquiátricas"));

            // Backed by reviewWomanMulti. The handler builds this summary and the NHSINTAKE26
            // summary whatever NHSINTAKE3 holds.
            AddQuestion(new Q("NHSINTAKE25", reviewWomanMulti).AddTitle(LANG.EN, "Review of Systems: Women only").AddTitle(LANG.ES, "Revisión de sistemas: solo mujeres")
                .AddText(LANG.EN, "Review of Systems: Women only").AddText(LANG.ES, "Revisión de sistemas: solo mujeres")
                .AddHint(LANG.EN, HINT_SELECT_ALL_EN).AddHint(LANG.ES, HINT_SELECT_ALL_ES));
            // The date is free text, not DATE, so the hint asks for mm/dd/yyyy and accepts
            // estimates. Nothing here parses it.
            AddQuestion(new Q("NHSINTAKEREVIEWWOMEN_MAMMOGRAM", TEXT).AddTitle(LANG.EN, "Last mammogram date").AddTitle(LANG.ES, "Fecha de la última mamografía")
                .AddText(LANG.EN, "Last mammogram date").AddText(LANG.ES, "Fecha de la última mamografía")
                .AddHint(LANG.EN, "Please use this format for dates mm/dd/yyyy\nIf you are unsure please just give an estimate")
                .AddHint(LANG.ES, " Por favor utilice este formato para las fechas mm / dd / yyyy\nSi no está seguro, simplemente proporcione un presupuesto"));

            // Backed by reviewManMulti. Like NHSINTAKE25, it has no extra free-text id in its
            // summary.
            AddQuestion(new Q("NHSINTAKE26", reviewManMulti).AddTitle(LANG.EN, "Review of Systems: Men only").AddTitle(LANG.ES, "Revisión de sistemas: solo hombres")
                .AddText(LANG.EN, "Review of Systems: Men only").AddText(LANG.ES, "Revisión de sistemas: solo hombres")
                .AddHint(LANG.EN, HINT_SELECT_ALL_EN).AddHint(LANG.ES, HINT_SELECT_ALL_ES));

            // The first past-history question. From here to NHSINTAKE34, every multi-choice
            // question is followed by an OTHER text that its summary appends.
            AddQuestion(new Q("NHSINTAKE27", pastHeartMulti).AddTitle(LANG.EN, "Past Medical History: Heart").AddTitle(LANG.ES, "Historia médica pasada: corazón")
                .AddText(LANG.EN, "Past Medical History: Heart").AddText(LANG.ES, "Historia médica pasada: corazón")
                .AddHint(LANG.EN, HINT_SELECT_ALL_EN).AddHint(LANG.ES, HINT_SELECT_ALL_ES));
            // This id does not begin with NHSINTAKEPASTHEARTM, so it stays out of the option
            // aggregation and is passed as the extra id for NHSINTAKE27.
            AddQuestion(new Q("NHSINTAKEPASTHEARTOTHER", TEXT).AddTitle(LANG.EN, "Other heart conditions").AddTitle(LANG.ES, "Otras condiciones del corazon")
                .AddText(LANG.EN, "Other heart conditions").AddText(LANG.ES, "Otras condiciones del corazon"));

            // Backed by pastLungsMulti and summarized as NHSINTAKE28.
            AddQuestion(new Q("NHSINTAKE28", pastLungsMulti).AddTitle(LANG.EN, "Past Medical History: Lungs").AddTitle(LANG.ES, "Antecedentes médicos: pulmones")
                .AddText(LANG.EN, "Past Medical History: Lungs").AddText(LANG.ES, "Antecedentes médicos: pulmones")
                .AddHint(LANG.EN, HINT_SELECT_ALL_EN).AddHint(LANG.ES, HINT_SELECT_ALL_ES));
            // Appended to the NHSINTAKE28 summary.
            AddQuestion(new Q("NHSINTAKEPASTLUNGSOTHER", TEXT).AddTitle(LANG.EN, "Other lung conditions").AddTitle(LANG.ES, "Otras afecciones pulmonares")
                .AddText(LANG.EN, "Other lung conditions").AddText(LANG.ES, "Otras afecciones pulmonares"));

            // Backed by pastGastroMulti and summarized as NHSINTAKE29.
            AddQuestion(new Q("NHSINTAKE29", pastGastroMulti).AddTitle(LANG.EN, "Past Medical History: Gastrointestinal").AddTitle(LANG.ES, "Historial médico pasado: gastrointestinal")
                .AddText(LANG.EN, "Past Medical History: Gastrointestinal").AddText(LANG.ES, "Historial médico pasado: gastrointestinal")
                .AddHint(LANG.EN, HINT_SELECT_ALL_EN).AddHint(LANG.ES, HINT_SELECT_ALL_ES));
            // Appended to the NHSINTAKE29 summary.
            AddQuestion(new Q("NHSINTAKEPASTGASTROINTESTINALOTHER", TEXT).AddTitle(LANG.EN, "Other gastrointestinal issues").AddTitle(LANG.ES, "Otros problemas gastrointestinales")
                .AddText(LANG.EN, "Other gastrointestinal issues").AddText(LANG.ES, "Otros problemas gastrointestinales"));

            // Backed by pastKidneyMulti. The dialysis date and the other-kidney text that follow
            // are read differently: only the OTHER text is appended to the NHSINTAKE30 summary.
            AddQuestion(new Q("NHSINTAKE30", pastKidneyMulti).AddTitle(LANG.EN, "Past Medical History: Kidney").AddTitle(LANG.ES, "Historial Médico Pasado: Riñón")
                .AddText(LANG.EN, "Past Medical History: Kidney").AddText(LANG.ES, "Historial Médico Pasado: Riñón")
                .AddHint(LANG.EN, HINT_SELECT_ALL_EN).AddHint(LANG.ES, HINT_SELECT_ALL_ES));
            // This is free-text date entry, like the mammogram date, and it is passed through
            // unchanged.
            AddQuestion(new Q("NHSINTAKEPASTKIDNEYDIALYSIS", TEXT).AddTitle(LANG.EN, "Date of Dialysis").AddTitle(LANG.ES, "Fecha de diálisis")
                .AddText(LANG.EN, "Date of Dialysis").AddText(LANG.ES, "Fecha de diálisis")
                .AddHint(LANG.EN, "Please use this format for dates mm/dd/yyyy\nIf you are unsure please just give an estimate")
                .AddHint(LANG.ES, "Por favor utilice este formato para las fechas mm/dd/yyyy\nSi no está seguro, simplemente proporcione un presupuesto"));
            // The extra id for the NHSINTAKE30 summary. It sits outside the NHSINTAKEPASTKIDNEYM
            // prefix.
            AddQuestion(new Q("NHSINTAKEPASTKIDNEYOTHER", TEXT).AddTitle(LANG.EN, "Other kidney issues").AddTitle(LANG.ES, "Otros problemas renales")
                .AddText(LANG.EN, "Other kidney issues").AddText(LANG.ES, "Otros problemas renales"));

            // The list is built inline, so no field refers to it. Its ids exist only here and in
            // the NHSINTAKEPASTENDOCRINEM prefix string. The Other label comes from the
            // QUESTION_NAME_OTHER constants instead of literals.
            AddQuestion(new Q("NHSINTAKE31", new MCL(new MCLP { LastItemRemovesAll = true })
                .Add(new Q("NHSINTAKEPASTENDOCRINEM1").AddText(LANG.EN, "Diabetes").AddText(LANG.ES, "Diabetes"))
                .Add(new Q("NHSINTAKEPASTENDOCRINEM2").AddText(LANG.EN, "Hypothyroidism").AddText(LANG.ES, "Hipotiroidismo"))
                .Add(new Q("NHSINTAKEPASTENDOCRINEM3").AddText(LANG.EN, "Hyperthyroidism").AddText(LANG.ES, "Hipertiroidismo"))
                .Add(new Q("NHSINTAKEPASTENDOCRINEMOTHER").AddText(LANG.EN, QUESTION_NAME_OTHER_EN).AddText(LANG.ES, QUESTION_NAME_OTHER_ES))
                .Add(new Q("NHSINTAKEPASTENDOCRINEMNONE").AddText(LANG.EN, "None").AddText(LANG.ES, "Ninguno")))
                .AddTitle(LANG.EN, "Past Medical History: Endocrine").AddTitle(LANG.ES, "Historia médica pasada: endocrina")
                .AddText(LANG.EN, "Past Medical History: Endocrine").AddText(LANG.ES, "Historia médica pasada: endocrina")
                .AddHint(LANG.EN, HINT_SELECT_ALL_EN).AddHint(LANG.ES, HINT_SELECT_ALL_ES));
            // Appended to the NHSINTAKE31 summary.
            AddQuestion(new Q("NHSINTAKEPASTENDOCRINEOTHER", TEXT).AddTitle(LANG.EN, "Other endocrine issues").AddTitle(LANG.ES, "Otros problemas endocrinos.")
                .AddText(LANG.EN, "Other endocrine issues").AddText(LANG.ES, "Otros problemas endocrinos."));

            // Inline list of nine conditions, then Other and None, with None kept last for
            // LastItemRemovesAll. It is summarized under NHSINTAKEPASTNEUROM.
            AddQuestion(new Q("NHSINTAKE32", new MCL(new MCLP { LastItemRemovesAll = true })
                .Add(new Q("NHSINTAKEPASTNEUROM1").AddText(LANG.EN, "Stroke").AddText(LANG.ES, "Accidente cerebrovascular"))
                .Add(new Q("NHSINTAKEPASTNEUROM2").AddText(LANG.EN, "Aneurysm").AddText(LANG.ES, "Aneurisma"))
                .Add(new Q("NHSINTAKEPASTNEUROM3").AddText(LANG.EN, "Brain cancer").AddText(LANG.ES, "Cáncer de cerebro"))
                .Add(new Q("NHSINTAKEPASTNEUROM4").AddText(LANG.EN, "Nerve injury").AddText(LANG.ES, "Lesión nerviosa"))
                .Add(new Q("NHSINTAKEPASTNEUROM5").AddText(LANG.EN, "Spinal cord injury").AddText(LANG.ES, "Lesión de la médula espinal"))
                .Add(new Q("NHSINTAKEPASTNEUROM6").AddText(LANG.EN, "Alzheimer’s").AddText(LANG.ES, "Alzheimer’s"))
                .Add(new Q("NHSINTAKEPASTNEUROM7").AddText(LANG.EN, "Dementia").AddText(LANG.ES, "Demencia"))
                .Add(new Q("NHSINTAKEPASTNEUROM8").AddText(LANG.EN, "Seizures").AddText(LANG.ES, "Convulsiones"))
                .Add(new Q("NHSINTAKEPASTNEUROM9").AddText(LANG.EN, "Parkinson’s").AddText(LANG.ES, "Parkinson’s"))
                .Add(new Q("NHSINTAKEPASTNEUROMOTHER").AddText(LANG.EN, QUESTION_NAME_OTHER_EN).AddText(LANG.ES, QUESTION_NAME_OTHER_ES))
                .Add(new Q("NHSINTAKEPASTNEUROMNONE").AddText(LANG.EN, "None").AddText(LANG.ES, "Ninguno")))
                .AddTitle(LANG.EN, "Past Medical History: Neuro").AddTitle(LANG.ES, "Historial Médico Pasado: Neuro")
                .AddText(LANG.EN, "Past Medical History: Neuro").AddText(LANG.ES, "Historial Médico Pasado: Neuro")
                .AddHint(LANG.EN, HINT_SELECT_ALL_EN).AddHint(LANG.ES, HINT_SELECT_ALL_ES));
            // Appended to the NHSINTAKE32 summary.
            AddQuestion(new Q("NHSINTAKEPASTNEUROOTHER", TEXT).AddTitle(LANG.EN, "Other neurological disorders").AddTitle(LANG.ES, "Otros trastornos neurológicos")
                .AddText(LANG.EN, "Other neurological disorders").AddText(LANG.ES, "Otros trastornos neurológicos"));

            // Inline list summarized under NHSINTAKEPASTPSYCHIATRICM for NHSINTAKE33. Its ids
            // differ from the review-of-systems psychiatric ids, which carry REVIEW in the name.
            AddQuestion(new Q("NHSINTAKE33", new MCL(new MCLP { LastItemRemovesAll = true })
                .Add(new Q("NHSINTAKEPASTPSYCHIATRICM1").AddText(LANG.EN, "Depression").AddText(LANG.ES, "Depresión"))
                .Add(new Q("NHSINTAKEPASTPSYCHIATRICM2").AddText(LANG.EN, "Bipolar").AddText(LANG.ES, "Bipolar"))
                .Add(new Q("NHSINTAKEPASTPSYCHIATRICM3").AddText(LANG.EN, "Anxiety").AddText(LANG.ES, "Ansiedad"))
                .Add(new Q("NHSINTAKEPASTPSYCHIATRICM4").AddText(LANG.EN, "Panic disorder").AddText(LANG.ES, "Trastorno de pánico"))
                .Add(new Q("NHSINTAKEPASTPSYCHIATRICM5").AddText(LANG.EN, "Psychosis").AddText(LANG.ES, "Psicosis"))
                .Add(new Q("NHSINTAKEPASTPSYCHIATRICM6").AddText(LANG.EN, "Schizophrenia").AddText(LANG.ES, "Esquizofrenia"))
                .Add(new Q("NHSINTAKEPASTPSYCHIATRICMOTHER").AddText(LANG.EN, QUESTION_NAME_OTHER_EN).AddText(LANG.ES, QUESTION_NAME_OTHER_ES))
                .Add(new Q("NHSINTAKEPASTPSYCHIATRICMNONE").AddText(LANG.EN, "None").AddText(LANG.ES, "Ninguno")))
                .AddTitle(LANG.EN, "Past Medical History: Psychiatric").AddTitle(LANG.ES, "Antecedentes médicos: psiquiátricos")
                .AddText(LANG.EN, "Past Medical History: Psychiatric").AddText(LANG.ES, "Antecedentes médicos: psiquiátricos")
                .AddHint(LANG.EN, HINT_SELECT_ALL_EN).AddHint(LANG.ES, HINT_SELECT_ALL_ES));
            // Appended to the NHSINTAKE33 summary. Its title matches that of
            // NHSINTAKEREVIEWPSYCHIATRICOTHER, but the two ids are stored separately.
            AddQuestion(new Q("NHSINTAKEPASTPSYCHIATRICOTHER", TEXT).AddTitle(LANG.EN, "Other psychiatric conditions").AddTitle(LANG.ES, "Otras afecciones psiquiátricas")
                .AddText(LANG.EN, "Other psychiatric conditions").AddText(LANG.ES, "Otras afecciones psiquiátricas"));

            // Inline list summarized under NHSINTAKEPASTBONEMUSCULARM for NHSINTAKE34, the last of
            // the past-history summaries.
            AddQuestion(new Q("NHSINTAKE34", new MCL(new MCLP { LastItemRemovesAll = true })
                .Add(new Q("NHSINTAKEPASTBONEMUSCULARM1").AddText(LANG.EN, "Arthritis").AddText(LANG.ES, "Artritis"))
                .Add(new Q("NHSINTAKEPASTBONEMUSCULARM2").AddText(LANG.EN, "Rheumatoid arthritis").AddText(LANG.ES, "Artritis Reumatoide"))
                .Add(new Q("NHSINTAKEPASTBONEMUSCULARM3").AddText(LANG.EN, "Osteoarthritis").AddText(LANG.ES, "Osteoartritis"))
                .Add(new Q("NHSINTAKEPASTBONEMUSCULARM4").AddText(LANG.EN, "Gout").AddText(LANG.ES, "Gota"))
                .Add(new Q("NHSINTAKEPASTBONEMUSCULARM5").AddText(LANG.EN, "Osteoporosis").AddText(LANG.ES, "Osteoporosis"))
                .Add(new Q("NHSINTAKEPASTBONEMUSCULARM6").AddText(LANG.EN, "Scoliosis").AddText(LANG.ES, "Escoliosis"))
                .Add(new Q("NHSINTAKEPASTBONEMUSCULARMOTHER").AddText(LANG.EN, QUESTION_NAME_OTHER_EN).AddText(LANG.ES, QUESTION_NAME_OTHER_ES))
                .Add(new Q("NHSINTAKEPASTBONEMUSCULARMNONE").AddText(LANG.EN, "None").AddText(LANG.ES, "Ninguno")))
                .AddTitle(LANG.EN, "Past Medical History: Bone/Muscular").AddTitle(LANG.ES, "Historial Médico Pasado: Hueso/Muscular")
                .AddText(LANG.EN, "Past Medical History: Bone/Muscular").AddText(LANG.ES, "Historial Médico Pasado: Hueso/Muscular")
                .AddHint(LANG.EN, HINT_SELECT_ALL_EN).AddHint(LANG.ES, HINT_SELECT_ALL_ES));
            // Appended to the NHSINTAKE34 summary.
            AddQuestion(new Q("NHSINTAKEPASTBONEMUSCULAROTHER", TEXT).AddTitle(LANG.EN, "Other muskcoskeletal issues").AddTitle(LANG.ES, "Otros problemas musculoesqueléticos")
                .AddText(LANG.EN, "Other muskcoskeletal issues").AddText(LANG.ES, "Otros problemas musculoesqueléticos"));

            // Published only by GetSubs, under its own key. FinalizeAssessment builds no summary
            // from it.
            AddQuestion(new Q("NHSINTAKEPASTMEDICALCANCER", TEXT).AddTitle(LANG.EN, "Cancer Description").AddTitle(LANG.ES, "Descripción del cáncer")
                .AddText(LANG.EN, "If you have, please describe the form of cancer, dates, and current status").AddText(LANG.ES, "Si es así, describa la forma de cáncer, las fechas y el estado actual")
                .AddHint(LANG.EN, HINT_LEAVE_BLANK_EN).AddHint(LANG.ES, HINT_LEAVE_BLANK_ES));
            
            // Like the cancer text, it is published as a GetSubs key of its own and gets no
            // summary in FinalizeAssessment.
            AddQuestion(new Q("NHSINTAKEPASTMEDICALOTHER", TEXT).AddTitle(LANG.EN, "Other medical history").AddTitle(LANG.ES, "Otra historia medica")
                .AddText(LANG.EN, "Other medical history").AddText(LANG.ES, "Otra historia medica")
                .AddHint(LANG.EN, HINT_LEAVE_BLANK_EN).AddHint(LANG.ES, HINT_LEAVE_BLANK_ES));

            // NHSINTAKE38 reaches reports through the GetSubs loop over 36 to 38 as plain answer
            // text.
            AddQuestion(new Q("NHSINTAKE38", TEXT).AddTitle(LANG.EN, "Allergies to any medication(s)").AddTitle(LANG.ES, "Alergias a cualquier medicamento(s)")
                .AddText(LANG.EN, "If you have allergies to any medications, latex, contrast (dye) or adhesives, please enter here")
                .AddText(LANG.ES, "Si tiene alergia a algún medicamento, látex, contraste (tinte) o adhesivos, ingrese aquí")
                .AddHint(LANG.EN, HINT_LEAVE_BLANK_EN).AddHint(LANG.ES, HINT_LEAVE_BLANK_ES));

            // Backed by familyHistoryMultiSibling. The summary keeps the option ids, prefixed
            // NHSINTAKEHISTORYSIBLINGM, apart from the NHSINTAKE39OTHER text.
            AddQuestion(new Q("NHSINTAKE39", familyHistoryMultiSibling).AddTitle(LANG.EN, "Family History: Sibling").AddTitle(LANG.ES, "Historia Familiar: Hermano/a")
                .AddText(LANG.EN, "Family History: Sibling").AddText(LANG.ES, "Historia Familiar: Hermano/a")
                .AddHint(LANG.EN, HINT_SELECT_ALL_EN).AddHint(LANG.ES, HINT_SELECT_ALL_ES));
            // This id is outside the sibling prefix and is appended to the NHSINTAKE39 summary as
            // its extra id.
            AddQuestion(new Q("NHSINTAKE39OTHER", TEXT).AddTitle(LANG.EN, "Other Family History: Sibling").AddTitle(LANG.ES, "Otra Historia Familiar: Hermano/a")
                .AddText(LANG.EN, "Other Family History: Sibling").AddText(LANG.ES, "Otra Historia Familiar: Hermano/a"));

            // Backed by familyHistoryMultiMother. The Other option id NHSINTAKEHISTORYMOTHERMOTHER
            // still begins with the NHSINTAKEHISTORYMOTHERM prefix.
            AddQuestion(new Q("NHSINTAKE40", familyHistoryMultiMother).AddTitle(LANG.EN, "Family History: Mother").AddTitle(LANG.ES, "Historia Familiar: Madre")
                .AddText(LANG.EN, "Family History: Mother").AddText(LANG.ES, "Historia Familiar: Madre")
                .AddHint(LANG.EN, HINT_SELECT_ALL_EN).AddHint(LANG.ES, HINT_SELECT_ALL_ES));
            // Appended to the NHSINTAKE40 summary.
            AddQuestion(new Q("NHSINTAKE40OTHER", TEXT).AddTitle(LANG.EN, "Other Family History: Mother").AddTitle(LANG.ES, "Otra Historia Familiar: Madre")
                .AddText(LANG.EN, "Other Family History: Mother").AddText(LANG.ES, "Otra Historia Familiar: Madre"));

            // Backed by familyHistoryMultiFather and summarized as NHSINTAKE41.
            AddQuestion(new Q("NHSINTAKE41", familyHistoryMultiFather).AddTitle(LANG.EN, "Family History: Father").AddTitle(LANG.ES, "Historia Familiar: Padre")
                .AddText(LANG.EN, "Family History: Father").AddText(LANG.ES, "Historia Familiar: Padre")
                .AddHint(LANG.EN, HINT_SELECT_ALL_EN).AddHint(LANG.ES, HINT_SELECT_ALL_ES));
            // Appended to the NHSINTAKE41 summary.
            AddQuestion(new Q("NHSINTAKE41OTHER", TEXT).AddTitle(LANG.EN, "Other Family History: Father").AddTitle(LANG.ES, "Otro Historia Familiar: Padre")
                .AddText(LANG.EN, "Other Family History: Father").AddText(LANG.ES, "Otro Historia Familiar: Padre"));

            // Stored values 0, 1 and 2 drive the tobacco summary branches. Renumbering them
            // changes which follow-up answer is reported.
            AddQuestion(new Q("NHSINTAKE42", new AVL(LIST_VERTICAL)
                .Add(new VP(0).AddText(LANG.EN, "Never").AddText(LANG.ES, "Nunca"))
                .Add(new VP(1).AddText(LANG.EN, "Former smoker").AddText(LANG.ES, "Ex fumador"))
                .Add(new VP(2).AddText(LANG.EN, "Currently smoking").AddText(LANG.ES, "Fumando actualmente")))
                .AddTitle(LANG.EN, "Social History: Tobacco").AddTitle(LANG.ES, "Historia social: el tabaco")
                .AddText(LANG.EN, "Social History: Tobacco").AddText(LANG.ES, "Historia social: el tabaco"));
            // Used only when the tobacco answer is 1. It is free text with a date hint, and no
            // code here parses it.
            AddQuestion(new Q("NHSINTAKESOCIALTOBACCOQUITDATE", TEXT).AddTitle(LANG.EN, "Tobacco quit date").AddTitle(LANG.ES, "Fecha para dejar de fumar")
                .AddText(LANG.EN, "Tobacco quit date").AddText(LANG.ES, "Fecha para dejar de fumar")
                .AddHint(LANG.EN, "Please use this format for dates mm/dd/yyyy\nIf you are unsure please just give an estimate")
                .AddHint(LANG.ES, "Por favor utilice este formato para las fechas mm/dd/yyyy\nSi no está seguro, simplemente proporcione un presupuesto"));
            // An INT question used only when the tobacco answer is 2. For example, an answer of 1
            // yields "1 packs per day", because the suffix is fixed text.
            AddQuestion(new Q("NHSINTAKESOCIALTOBACCOPACKS", INT).AddTitle(LANG.EN, "Pack(s) per day").AddTitle(LANG.ES, "Paquete(s) por día")
                .AddText(LANG.EN, "Pack(s) per day").AddText(LANG.ES, "Paquete(s) por día"));

            // Value 3 ("Daily") is the only value that pulls in the drinks-per-day count.
            AddQuestion(new Q("NHSINTAKE43", new AVL(LIST_VERTICAL)
                .Add(new VP(0).AddText(LANG.EN, "Never").AddText(LANG.ES, "Nunca"))
                .Add(new VP(1).AddText(LANG.EN, "Rarely").AddText(LANG.ES, "Raramente"))
                .Add(new VP(2).AddText(LANG.EN, "Moderate").AddText(LANG.ES, "Moderar"))
                .Add(new VP(3).AddText(LANG.EN, "Daily").AddText(LANG.ES, "Diario")))
                .AddTitle(LANG.EN, "Social History: Alcohol").AddTitle(LANG.ES, "Historia social: alcohol")
                .AddText(LANG.EN, "Social History: Alcohol").AddText(LANG.ES, "Historia social: alcohol"));
            // An INT question read only for alcohol value 3. For example, 2 gives "Daily: 2 drinks
            // per day".
            AddQuestion(new Q("NHSINTAKESOCIALALCOHOLDRINKSPERDAY", INT).AddTitle(LANG.EN, "Drinks per day").AddTitle(LANG.ES, "Bebidas al dia")
                .AddText(LANG.EN, "Drinks per day").AddText(LANG.ES, "Bebidas al dia"));

            // Value 2 ("Frequently") is the only value that pulls in NHSINTAKESOCIALDRUGDETAILS.
            AddQuestion(new Q("NHSINTAKE44", new AVL(LIST_VERTICAL)
                .Add(new VP(0).AddText(LANG.EN, "Never").AddText(LANG.ES, "Nunca"))
                .Add(new VP(1).AddText(LANG.EN, "Occasionally").AddText(LANG.ES, "De vez en cuando"))
                .Add(new VP(2).AddText(LANG.EN, "Frequently").AddText(LANG.ES, "Frecuentemente")))
                .AddTitle(LANG.EN, "Social History: Use of illegal drugs (not marijuana)").AddTitle(LANG.ES, "Historia social: Uso de drogas ilegales (no marihuana)")
                .AddText(LANG.EN, "Social History: Use of illegal drugs (not marijuana)").AddText(LANG.ES, "Historia social: Uso de drogas ilegales (no marihuana)"));

            // Cannabis has the same three values as NHSINTAKE44, but neither summary method
            // branches on it. Value 2 here does not pull in NHSINTAKESOCIALDRUGDETAILS.
            AddQuestion(new Q("NHSINTAKE65", new AVL(LIST_VERTICAL)
                .Add(new VP(0).AddText(LANG.EN, "Never").AddText(LANG.ES, "Nunca"))
                .Add(new VP(1).AddText(LANG.EN, "Occasionally").AddText(LANG.ES, "De vez en cuando"))
                .Add(new VP(2).AddText(LANG.EN, "Frequently").AddText(LANG.ES, "Frecuentemente")))
                .AddTitle(LANG.EN, "Social History: Use of Cannabis").AddTitle(LANG.ES, "Historia social: Uso de Cannabis / Marihuana")
                .AddText(LANG.EN, "Social History: Use of Cannabis / Marijuana").AddText(LANG.ES, "Historia social: Uso de Cannabis / Marihuana"));
            // Read only when NHSINTAKE44 is 2. It has no placeholder key of its own in GetSubs.
            AddQuestion(new Q("NHSINTAKESOCIALDRUGDETAILS", TEXT).AddTitle(LANG.EN, "Drug type and frequency").AddTitle(LANG.ES, "Tipo y frecuencia de drogas")
                .AddText(LANG.EN, "Drug type and frequency").AddText(LANG.ES, "Tipo y frecuencia de drogas"));

            // Five marital values with no branch. FinalizeAssessment stores the answer text, and
            // GetSubs publishes it through the loop over 45 to 54.
            AddQuestion(new Q("NHSINTAKE45", new AVL(LIST_VERTICAL)
                .Add(new VP(0).AddText(LANG.EN, "Single").AddText(LANG.ES, "Solo"))
                .Add(new VP(1).AddText(LANG.EN, "Married").AddText(LANG.ES, "Casado"))
                .Add(new VP(2).AddText(LANG.EN, "Separated").AddText(LANG.ES, "Apartado"))
                .Add(new VP(3).AddText(LANG.EN, "Divorced").AddText(LANG.ES, "Divorciado"))
                .Add(new VP(4).AddText(LANG.EN, "Widowed").AddText(LANG.ES, "Viudo")))
                .AddTitle(LANG.EN, "Social History: Marital status").AddTitle(LANG.ES, "Historia social: estado civil")
                .AddText(LANG.EN, "Social History: Marital status").AddText(LANG.ES, "Historia social: estado civil"));

            // Backed by livingMulti. It is the one multi-choice summary whose fallback is "N/A"
            // rather than "None".
            AddQuestion(new Q("NHSINTAKE46", livingMulti).AddTitle(LANG.EN, "Family status: Living with").AddTitle(LANG.ES, "Estado familiar: viviendo con")
                .AddText(LANG.EN, "Family status: Living with").AddText(LANG.ES, "Estado familiar: viviendo con")
                .AddHint(LANG.EN, HINT_SELECT_ALL_EN).AddHint(LANG.ES, HINT_SELECT_ALL_ES));
            // NHSINTAKE58 lies past the 45 to 54 loop. It reaches reports only as the extra text
            // inside the NHSINTAKE46 summary.
            AddQuestion(new Q("NHSINTAKE58", TEXT).AddTitle(LANG.EN, "Family status: Living with: Other").AddTitle(LANG.ES, "Estado familiar: viviendo con: Otro")
                .AddText(LANG.EN, "Please enter the other people you are living with").AddText(LANG.ES, "Por favor ingrese las otras personas con las que está viviendo"));

            // Optional text, published through the loop over 45 to 54.
            AddQuestion(new Q("NHSINTAKE47", TEXT).AddTitle(LANG.EN, "Occupation").AddTitle(LANG.ES, "Ocupación")
                .AddText(LANG.EN, "Occupation").AddText(LANG.ES, "Ocupación")
                .AddHint(LANG.EN, HINT_LEAVE_BLANK_EN).AddHint(LANG.ES, HINT_LEAVE_BLANK_ES));
            
            // Optional text, published through the loop over 45 to 54.
            AddQuestion(new Q("NHSINTAKE48", TEXT).AddTitle(LANG.EN, "Disability").AddTitle(LANG.ES, "Discapacidad")
                .AddText(LANG.EN, "Please enter any disabilities you have").AddText(LANG.ES, "Por favor ingrese cualquier discapacidad que tenga")
                .AddHint(LANG.EN, HINT_LEAVE_BLANK_EN).AddHint(LANG.ES, HINT_LEAVE_BLANK_ES));

            // The summary for 59 aggregates the NHSINTAKEPROCEDURESM ids and appends only the
            // "Other Procedures" text (54). The nerve-block text (52) is published through the 45
            // to 54 loop in GetSubs.
            AddQuestion(new Q("NHSINTAKE59", proceduresMulti).AddTitle(LANG.EN, "Previous Pain Procedures").AddTitle(LANG.ES, "Procedimientos previos de dolor")
                .AddText(LANG.EN, "What methods have you tried to alleviate your pain?").AddText(LANG.ES, "¿Qué métodos ha intentado para aliviar su dolor?"));
            // IsValidInput rejects an empty answer for NHSINTAKE52. Its text appears only as
            // _NHSINTAKE52_ and is not appended to the NHSINTAKE59 summary.
            AddQuestion(new Q("NHSINTAKE52", TEXT).AddTitle(LANG.EN, "Previous Pain Procedures: Nerve Block").AddTitle(LANG.ES, "Procedimientos previos de dolor: Bloqueo Nervioso")
                .AddText(LANG.EN, "Previous Pain Procedures: Nerve Block\nPlease enter the DATE and PHYSICIAN’S NAME").AddText(LANG.ES, "Procedimientos previos para el dolor: Bloqueo de Nervios\nPor favor ingrese la FECHA y el NOMBRE DEL MÉDICO"));
            // NHSINTAKE54 is required by IsValidInput. It is appended to the NHSINTAKE59 summary
            // in FinalizeAssessment and is also published alone by the 45 to 54 loop.
            AddQuestion(new Q("NHSINTAKE54", TEXT).AddTitle(LANG.EN, "Previous Pain Procedures: Other Procedures").AddTitle(LANG.ES, "Procedimientos previos de dolor: otros procedimientos")
                .AddText(LANG.EN, "Previous Pain Procedures: Other Procedures\nPlease enter the DATE and PHYSICIAN’S NAME").AddText(LANG.ES, "Procedimientos previos para el dolor: otros procedimientos\nPor favor ingrese la FECHA y el NOMBRE DEL MÉDICO"));

            // NHSINTAKE55 is just past the 45 to 54 loop, so its aggregated key can be added with
            // Add without colliding with a loop key.
            AddQuestion(new Q("NHSINTAKE55", new MCL(new MCLP { LastItemRemovesAll = true })
                .Add(new Q("NHSINTAKEOTHERMETHODSM1").AddText(LANG.EN, "Acupuncture").AddText(LANG.ES, "Acupuntura"))
                .Add(new Q("NHSINTAKEOTHERMETHODSM2").AddText(LANG.EN, "Psychotherapy").AddText(LANG.ES, "Psicoterapia"))
                .Add(new Q("NHSINTAKEOTHERMETHODSM3").AddText(LANG.EN, "Chiropractor").AddText(LANG.ES, "Quiropráctico"))
                .Add(new Q("NHSINTAKEOTHERMETHODSMOTHER").AddText(LANG.EN, QUESTION_NAME_OTHER_EN).AddText(LANG.ES, QUESTION_NAME_OTHER_ES))
                .Add(new Q("NHSINTAKEOTHERMETHODSMNONE").AddText(LANG.EN, "None").AddText(LANG.ES, "Ninguno")))
                .AddTitle(LANG.EN, "Other Methods").AddTitle(LANG.ES, "Otros metodos")
                .AddText(LANG.EN, "Have you tried any of these?").AddText(LANG.ES, "¿Has probado alguno de estos?"));
            // The extra id for the NHSINTAKE55 summary. It sits outside the NHSINTAKEOTHERMETHODSM
            // prefix.
            AddQuestion(new Q("NHSINTAKEOTHERMETHODSOTHER", TEXT).AddTitle(LANG.EN, "Other Method").AddTitle(LANG.ES, "Otros metodos")
                .AddText(LANG.EN, "Please enter other methods you have tried").AddText(LANG.ES, "Por favor ingrese otros métodos que haya probado"));

            // The answer 1 means the patient completed the form. Otherwise the NHSINTAKE57 name is
            // required and reported.
            AddQuestion(new Q("NHSINTAKE56", YesNo).AddTitle(LANG.EN, "Completed By").AddTitle(LANG.ES, "Completado por")
                .AddText(LANG.EN, "Is this form completed by the patient?").AddText(LANG.ES, "¿Este formulario es completado por el paciente?"));
            // IsValidInput rejects an empty name. Both summary methods read it only when
            // NHSINTAKE56 is not 1.
            AddQuestion(new Q("NHSINTAKE57", TEXT).AddTitle(LANG.EN, "Responsible Party").AddTitle(LANG.ES, "Individuo responsable")
                .AddText(LANG.EN, "Please enter the name of the responsible party").AddText(LANG.ES, "Por favor ingrese el nombre de la parte responsable"));

            //End Admin ---------------------------------------------------------
        }

        /// <summary>
        /// Returns an empty string when the answer is accepted. Any other string is the message to
        /// show. Only the ids checked below are required; every other id is always accepted.
        /// </summary>
        public override string IsValidInput(Models.Realm.Assessment assessment, string id, string answer)
        {
            // Procedure-detail ids must not be left empty.
            if (id.Equals("NHSINTAKE50") || id.Equals("NHSINTAKE51") ||
                id.Equals("NHSINTAKE52") || id.Equals("NHSINTAKE53") || id.Equals("NHSINTAKE54"))
            {
                // Whitespace is not trimmed, so an answer of a single space passes this check.
                if (string.IsNullOrEmpty(answer))
                {
                    // The same English message is returned for all five procedure ids, whatever
                    // language the form is shown in.
                    return "Please enter the details about the procedure";
                }
            }

            // Name is required.
            if (id.Equals("NHSINTAKE1"))
            {
                // Only null and empty are rejected. A name of spaces is accepted.
                if (string.IsNullOrEmpty(answer))
                {
                    // English-only literal, like the other messages.
                    return "Please enter your name";
                }
            }

            // The responsible-party name is required whenever this question is validated. Its
            // value also feeds the "Responsible party:" summary.
            if (id.Equals("NHSINTAKE57"))
            {
                // The same null-or-empty rule applies to the responsible-party name.
                if (string.IsNullOrEmpty(answer))
                {
                    // Returned as the rejection message for NHSINTAKE57.
                    return "Please enter the responsible party";
                }
            }


            // Reached when no rule above matched or every matched answer was non-empty. Each id is
            // checked on its own, without reading other answers from the assessment.
            return "";
        }

        /// <summary>
        /// Copies every answered measurement into the attributes, then overwrites the summary ids
        /// with report text. Everything runs in one App.RealmWrite call, because Realm objects can
        /// only be changed inside a write transaction.
        /// </summary>
        public override void FinalizeAssessment(Models.Realm.Assessment assessment)
        {
            // Every read and write below happens inside this single delegate. A failure partway
            // through leaves the outcome to App.RealmWrite.
            App.RealmWrite(() =>
            {
                // ForEach here is the Xamarin.Forms.Internals extension on the measurement
                // collection. It visits every measurement, including ids that get a summary
                // further down.
                assessment.Measurements.ForEach((m) =>
                {
                    // A measurement is copied only when no attribute with the same name exists
                    // yet. Values already set, for example by an earlier finalize, are not
                    // replaced by this copy step.
                    if (assessment.Attributes.FirstOrDefault(att => att.Name.Equals(m.Name)) == null)
                    {
                        // The measurement's own Name and Value are passed through unchanged, so
                        // any id without a summary line below keeps its raw stored answer.
                        assessment.SA(m.Name, m.Value);
                    }
                });

                // These summary assignments must stay after the copy loop. The loop would skip
                // these names if they already existed, but running SA here replaces the raw values
                // the loop copied with readable text.
                assessment.SA("NHSINTAKE2", GetAnswerTextForSubs(assessment.Me("NHSINTAKE2")));
                // The third argument is the fallback text and the list holds free-text ids to
                // append. Here the one extra id is the pain-location OTHER text.
                assessment.SA("NHSINTAKE10", GetAggregatedMulti(assessment, "NHSINTAKEPAINLOCATIONM", "None", new List<string>() { "NHSINTAKEPAINLOCATIONOTHER" }));
                // No extra list is passed, so the general review has no free-text part.
                assessment.SA("NHSINTAKE11", GetAggregatedMulti(assessment, "NHSINTAKEREVIEWGENERALM", "None"));
                // The prefix matches the reviewSkinMulti ids.
                assessment.SA("NHSINTAKE12", GetAggregatedMulti(assessment, "NHSINTAKEREVIEWSKINM", "None"));
                // The prefix matches the reviewNeuroMulti ids.
                assessment.SA("NHSINTAKE13", GetAggregatedMulti(assessment, "NHSINTAKEREVIEWNEUROM", "None"));
                // The prefix matches the reviewEyesMulti ids.
                assessment.SA("NHSINTAKE14", GetAggregatedMulti(assessment, "NHSINTAKEREVIEWEYESM", "None"));
                // NHSINTAKEREVIEWENTNONE also begins with this prefix, just as the MNONE ids fall
                // under the M-style prefixes.
                assessment.SA("NHSINTAKE15", GetAggregatedMulti(assessment, "NHSINTAKEREVIEWENT", "None"));
                // NHSINTAKEREVIEWCARDIONONE begins with this prefix as well.
                assessment.SA("NHSINTAKE16", GetAggregatedMulti(assessment, "NHSINTAKEREVIEWCARDIO", "None"));
                // The prefix matches the reviewRespMulti ids.
                assessment.SA("NHSINTAKE17", GetAggregatedMulti(assessment, "NHSINTAKEREVIEWRESPIRATORYM", "None"));
                // The prefix matches the review gastro ids only, not the past-history gastro ids.
                assessment.SA("NHSINTAKE18", GetAggregatedMulti(assessment, "NHSINTAKEREVIEWGASTROINTESTINALM", "None"));
                // The prefix matches the reviewGenitoMulti ids.
                assessment.SA("NHSINTAKE19", GetAggregatedMulti(assessment, "NHSINTAKEREVIEWGENITOURINARYM", "None"));
                // The prefix matches the reviewEndoMulti ids.
                assessment.SA("NHSINTAKE20", GetAggregatedMulti(assessment, "NHSINTAKEREVIEWENDOCRINEM", "None"));
                // The prefix matches the reviewHemaMulti ids.
                assessment.SA("NHSINTAKE21", GetAggregatedMulti(assessment, "NHSINTAKEREVIEWHEMATOLOGYM", "None"));
                // The prefix matches the reviewImmunoMulti ids.
                assessment.SA("NHSINTAKE22", GetAggregatedMulti(assessment, "NHSINTAKEREVIEWIMMUNOLOGICM", "None"));
                // The prefix matches the reviewSketMulti ids.
                assessment.SA("NHSINTAKE23", GetAggregatedMulti(assessment, "NHSINTAKEREVIEWMUSCULOSKELETALM", "None"));
                // This is the only review summary with an extra id: the psychiatric free text.
                assessment.SA("NHSINTAKE24", GetAggregatedMulti(assessment, "NHSINTAKEREVIEWPSYCHIATRICM", "None", new List<string>() { "NHSINTAKEREVIEWPSYCHIATRICOTHER" }));
                // The mammogram option id falls under this prefix, but the date question
                // NHSINTAKEREVIEWWOMEN_MAMMOGRAM has an underscore after WOMEN and is not appended
                // here.
                assessment.SA("NHSINTAKE25", GetAggregatedMulti(assessment, "NHSINTAKEREVIEWWOMENM", "None"));
                // The men's review summary passes no extra ids.
                assessment.SA("NHSINTAKE26", GetAggregatedMulti(assessment, "NHSINTAKEREVIEWMENM", "None"));

                // Each past-history summary passes exactly one OTHER id, from here through
                // NHSINTAKE34.
                assessment.SA("NHSINTAKE27", GetAggregatedMulti(assessment, "NHSINTAKEPASTHEARTM", "None",
                    new List<string>() { "NHSINTAKEPASTHEARTOTHER" }));
                // The lungs summary plus NHSINTAKEPASTLUNGSOTHER.
                assessment.SA("NHSINTAKE28", GetAggregatedMulti(assessment, "NHSINTAKEPASTLUNGSM", "None",
                    new List<string>() { "NHSINTAKEPASTLUNGSOTHER" }));
                // The past gastro summary plus its OTHER text.
                assessment.SA("NHSINTAKE29", GetAggregatedMulti(assessment, "NHSINTAKEPASTGASTROINTESTINALM", "None",
                    new List<string>() { "NHSINTAKEPASTGASTROINTESTINALOTHER" }));
                // The kidney summary takes only the OTHER text. The dialysis date stays out of it.
                assessment.SA("NHSINTAKE30", GetAggregatedMulti(assessment, "NHSINTAKEPASTKIDNEYM", "None",
                    new List<string>() { "NHSINTAKEPASTKIDNEYOTHER" }));
                // Pairs the inline endocrine list with its OTHER text.
                assessment.SA("NHSINTAKE31", GetAggregatedMulti(assessment, "NHSINTAKEPASTENDOCRINEM", "None",
                    new List<string>() { "NHSINTAKEPASTENDOCRINEOTHER" }));
                // Pairs the inline neuro list with its OTHER text.
                assessment.SA("NHSINTAKE32", GetAggregatedMulti(assessment, "NHSINTAKEPASTNEUROM", "None",
                    new List<string>() { "NHSINTAKEPASTNEUROOTHER" }));
                // Pairs the inline psychiatric list with its OTHER text.
                assessment.SA("NHSINTAKE33", GetAggregatedMulti(assessment, "NHSINTAKEPASTPSYCHIATRICM", "None",
                    new List<string>() { "NHSINTAKEPASTPSYCHIATRICOTHER" }));
                // Pairs the inline bone and muscle list with its OTHER text.
                assessment.SA("NHSINTAKE34", GetAggregatedMulti(assessment, "NHSINTAKEPASTBONEMUSCULARM", "None",
                    new List<string>() { "NHSINTAKEPASTBONEMUSCULAROTHER" }));

                // The surgery and medication summaries are stored under plain attribute names. In
                // GetSubs the same text is published under keys with underscores.
                assessment.SA("NHSINTAKE35", GetSurgeries(assessment));
                // This attribute name does not follow the NHSINTAKE numbering, and no registered
                // question uses it.
                assessment.SA("MEDICATIONS", GetMedicationsHtml(assessment));

                // The sibling summary plus NHSINTAKE39OTHER.
                assessment.SA("NHSINTAKE39", GetAggregatedMulti(assessment, "NHSINTAKEHISTORYSIBLINGM", "None", new List<string>() { "NHSINTAKE39OTHER" }));
                // The mother summary plus NHSINTAKE40OTHER.
                assessment.SA("NHSINTAKE40", GetAggregatedMulti(assessment, "NHSINTAKEHISTORYMOTHERM", "None", new List<string>() { "NHSINTAKE40OTHER" }));
                // The father summary plus NHSINTAKE41OTHER.
                assessment.SA("NHSINTAKE41", GetAggregatedMulti(assessment, "NHSINTAKEHISTORYFATHERM", "None", new List<string>() { "NHSINTAKE41OTHER" }));

                // Social Hisory
                if (assessment.MeVaInt("NHSINTAKE42") == 0)
                {
                    // Value 0 ("Never") is reported as its own answer text.
                    assessment.SA("NHSINTAKE42", GetAnswerTextForSubs(assessment.Me("NHSINTAKE42")));
                }
                else if (assessment.MeVaInt("NHSINTAKE42") == 1)
                {
                    // Value 1 reports the quit date. A quit-date answer whose text is 03/2015
                    // gives "Quit in: 03/2015".
                    assessment.SA("NHSINTAKE42", "Quit in: " + GetAnswerTextForSubs(assessment.Me("NHSINTAKESOCIALTOBACCOQUITDATE")));
                }
                else if (assessment.MeVaInt("NHSINTAKE42") == 2)
                {
                    // Value 2 reports the pack count instead of the label "Currently smoking". For
                    // any other value, none of the three branches runs and NHSINTAKE42 keeps the
                    // copied measurement.
                    assessment.SA("NHSINTAKE42", GetAnswerTextForSubs(assessment.Me("NHSINTAKESOCIALTOBACCOPACKS")) + " packs per day");
                }

                // Only value 3 builds a composite string. Values 0 to 2 fall to the else branch.
                if (assessment.MeVaInt("NHSINTAKE43") == 3)
                {
                    // The drink count is placed between fixed English text, for example "Daily: 3
                    // drinks per day".
                    assessment.SA("NHSINTAKE43",
                        "Daily: " + GetAnswerTextForSubs(assessment.Me("NHSINTAKESOCIALALCOHOLDRINKSPERDAY")) +
                        " drinks per day");
                }
                else
                {
                    // Non-daily answers, and any value other than 3, report the list label itself.
                    assessment.SA("NHSINTAKE43", GetAnswerTextForSubs(assessment.Me("NHSINTAKE43")));
                }

                // Only value 2 appends the drug details.
                if (assessment.MeVaInt("NHSINTAKE44") == 2)
                {
                    // For example, details text "weekly" gives "Frequently: weekly".
                    assessment.SA("NHSINTAKE44", "Frequently: " +
                        GetAnswerTextForSubs(assessment.Me("NHSINTAKESOCIALDRUGDETAILS")));
                }
                else
                {
                    // Values 0 and 1 and anything else report the list label.
                    assessment.SA("NHSINTAKE44", GetAnswerTextForSubs(assessment.Me("NHSINTAKE44")));
                }
                // Cannabis has no branch, so its label is always the stored summary.
                assessment.SA("NHSINTAKE65", GetAnswerTextForSubs(assessment.Me("NHSINTAKE65")));

                // The marital status label replaces the raw numeric answer.
                assessment.SA("NHSINTAKE45", GetAnswerTextForSubs(assessment.Me("NHSINTAKE45")));
                // The living-with summary uses "N/A" as its fallback and appends the NHSINTAKE58
                // text.
                assessment.SA("NHSINTAKE46", GetAggregatedMulti(assessment, "NHSINTAKELIVINGWITHM", "N/A", new List<string>() { "NHSINTAKE58" }));
                // The other-methods summary appends NHSINTAKEOTHERMETHODSOTHER.
                assessment.SA("NHSINTAKE55", GetAggregatedMulti(assessment, "NHSINTAKEOTHERMETHODSM", "None",
                    new List<string>() { "NHSINTAKEOTHERMETHODSOTHER" }));

                // Any value other than 1 is treated as "completed by a responsible party", the
                // same rule as in GetSubs.
                if (assessment.MeVaInt("NHSINTAKE56") == 1)
                {
                    // The fixed word "Patient" replaces the YesNo value.
                    assessment.SA("NHSINTAKE56", "Patient");
                }
                else
                {
                    // If NHSINTAKE57 was never answered, the text after the colon is whatever
                    // GetAnswerTextForSubs returns for it.
                    assessment.SA("NHSINTAKE56", "Responsible party: " + GetAnswerTextForSubs(assessment.Me("NHSINTAKE57")));
                }

                // Procedures
                assessment.SA("NHSINTAKE59", GetAggregatedMulti(assessment, "NHSINTAKEPROCEDURESM", "None",
                            new List<string>() { "NHSINTAKE54" }));
                // NHSFOLLOWUPPHYSICALTHERAPY is written only from the answers to 62, 63 and 64. A
                // missing referral answer is reported as "Not referred".
                if (assessment.MeVaInt("NHSINTAKE62") == 1)
                {
                    // Attendance counts only as value 1, so any other answer follows the
                    // not-attending branch.
                    if (assessment.MeVaInt("NHSINTAKE63") == 1)
                    {
                        // The fixed English text is stored under a follow-up id rather than any
                        // NHSINTAKE id.
                        assessment.SA("NHSFOLLOWUPPHYSICALTHERAPY", "Referred to physical therapy and attending");
                    }
                    else
                    {
                        // MeVa is called without a default here, so the reason text is whatever it
                        // returns for an unanswered 64.
                        assessment.SA("NHSFOLLOWUPPHYSICALTHERAPY", "Referred to physical therapy, but not attending. Reason: " + assessment.MeVa("NHSINTAKE64"));
                    }
                }
                else
                {
                    // Reached for any referral value other than 1, including an unanswered
                    // NHSINTAKE62.
                    assessment.SA("NHSFOLLOWUPPHYSICALTHERAPY", "Not referred to physical therapy");
                }
            });
        }

        /// <summary>
        /// Builds the placeholder map for report templates. Keys are the question id wrapped in
        /// underscores, for example "_NHSINTAKE10_". Newtonsoft's JObject.Add throws when a key
        /// already exists, so any key that a loop has already filled has to be written with Upsert.
        /// </summary>
        public override JObject GetSubs(Models.Realm.Assessment assessment)
        {
            // A fresh object on every call. GetSubs reads no values that FinalizeAssessment
            // stored; it recomputes each summary through the same helper calls.
            JObject ja = new JObject();

            // Fills "_NHSINTAKE0_" through "_NHSINTAKE9_". Ids in that range that are not asked
            // here still get a key, with whatever GetAnswerTextForSubs returns for them.
            for (int i = 0; i <= 9; i++)
            {
                // This covers ten keys, _NHSINTAKE0_ through _NHSINTAKE9_. Because each key is
                // unique within the loop, Add cannot collide here.
                ja.Add(string.Format("_NHSINTAKE{0}_", i), GetAnswerTextForSubs(assessment.Me(string.Format("NHSINTAKE{0}", i))));
            }

            // Sex value 2 is "Other" in sexAvl. The key was already added by the loop above, so
            // Upsert replaces it with the free-text description. "N/A" is used when that
            // description is blank.
            if (assessment.MeVaInt("NHSINTAKE3") == 2)
            {

                // For example, an empty description gives "Other: N/A", and "nonbinary" gives
                // "Other: nonbinary".
                ja.Upsert("_NHSINTAKE3_", "Other: " + assessment.MeVa("NHSINTAKESEXOTHER", "N/A"));
            }

            // From here on, keys are added once each with Add. They match the FinalizeAssessment
            // summaries one for one.
            ja.Add("_NHSINTAKE10_", GetAggregatedMulti(assessment, "NHSINTAKEPAINLOCATIONM", "None", new List<string>() { "NHSINTAKEPAINLOCATIONOTHER" }));
            // Same prefix and fallback as the general review summary in FinalizeAssessment.
            ja.Add("_NHSINTAKE11_", GetAggregatedMulti(assessment, "NHSINTAKEREVIEWGENERALM", "None"));
            ja.Add("_NHSINTAKE12_", GetAggregatedMulti(assessment, "NHSINTAKEREVIEWSKINM", "None"));
            ja.Add("_NHSINTAKE13_", GetAggregatedMulti(assessment, "NHSINTAKEREVIEWNEUROM", "None"));
            ja.Add("_NHSINTAKE14_", GetAggregatedMulti(assessment, "NHSINTAKEREVIEWEYESM", "None"));
            // The ENT prefix has no trailing M, matching the ids in reviewEntMulti.
            ja.Add("_NHSINTAKE15_", GetAggregatedMulti(assessment, "NHSINTAKEREVIEWENT", "None"));
            // The cardio prefix likewise has no trailing M.
            ja.Add("_NHSINTAKE16_", GetAggregatedMulti(assessment, "NHSINTAKEREVIEWCARDIO", "None"));
            ja.Add("_NHSINTAKE17_", GetAggregatedMulti(assessment, "NHSINTAKEREVIEWRESPIRATORYM", "None"));
            ja.Add("_NHSINTAKE18_", GetAggregatedMulti(assessment, "NHSINTAKEREVIEWGASTROINTESTINALM", "None"));
            ja.Add("_NHSINTAKE19_", GetAggregatedMulti(assessment, "NHSINTAKEREVIEWGENITOURINARYM", "None"));
            ja.Add("_NHSINTAKE20_", GetAggregatedMulti(assessment, "NHSINTAKEREVIEWENDOCRINEM", "None"));
            ja.Add("_NHSINTAKE21_", GetAggregatedMulti(assessment, "NHSINTAKEREVIEWHEMATOLOGYM", "None"));
            ja.Add("_NHSINTAKE22_", GetAggregatedMulti(assessment, "NHSINTAKEREVIEWIMMUNOLOGICM", "None"));
            ja.Add("_NHSINTAKE23_", GetAggregatedMulti(assessment, "NHSINTAKEREVIEWMUSCULOSKELETALM", "None"));
            // The psychiatric review summary with its free-text id appended.
            ja.Add("_NHSINTAKE24_", GetAggregatedMulti(assessment, "NHSINTAKEREVIEWPSYCHIATRICM", "None", new List<string>() { "NHSINTAKEREVIEWPSYCHIATRICOTHER" }));
            ja.Add("_NHSINTAKE25_", GetAggregatedMulti(assessment, "NHSINTAKEREVIEWWOMENM", "None"));
            ja.Add("_NHSINTAKE26_", GetAggregatedMulti(assessment, "NHSINTAKEREVIEWMENM", "None"));
            // The mammogram date gets its own key. It is not part of _NHSINTAKE25_.
            ja.Add("_NHSINTAKEREVIEWWOMENMAMMOGRAM_", GetAnswerTextForSubs(assessment.Me("NHSINTAKEREVIEWWOMEN_MAMMOGRAM")));

            // The past-history keys match FinalizeAssessment's NHSINTAKE27 to NHSINTAKE34
            // summaries, each with its single OTHER id.
            ja.Add("_NHSINTAKE27_", GetAggregatedMulti(assessment, "NHSINTAKEPASTHEARTM", "None", new List<string>() { "NHSINTAKEPASTHEARTOTHER" }));
            ja.Add("_NHSINTAKE28_", GetAggregatedMulti(assessment, "NHSINTAKEPASTLUNGSM", "None", new List<string>() { "NHSINTAKEPASTLUNGSOTHER" }));
            ja.Add("_NHSINTAKE29_", GetAggregatedMulti(assessment, "NHSINTAKEPASTGASTROINTESTINALM", "None", new List<string>() { "NHSINTAKEPASTGASTROINTESTINALOTHER" }));
            ja.Add("_NHSINTAKE30_", GetAggregatedMulti(assessment, "NHSINTAKEPASTKIDNEYM", "None", new List<string>() { "NHSINTAKEPASTKIDNEYOTHER" }));
            ja.Add("_NHSINTAKE31_", GetAggregatedMulti(assessment, "NHSINTAKEPASTENDOCRINEM", "None", new List<string>() { "NHSINTAKEPASTENDOCRINEOTHER" }));
            ja.Add("_NHSINTAKE32_", GetAggregatedMulti(assessment, "NHSINTAKEPASTNEUROM", "None", new List<string>() { "NHSINTAKEPASTNEUROOTHER" }));
            ja.Add("_NHSINTAKE33_", GetAggregatedMulti(assessment, "NHSINTAKEPASTPSYCHIATRICM", "None", new List<string>() { "NHSINTAKEPASTPSYCHIATRICOTHER" }));
            // The last past-history key. Cancer, other history and dialysis follow as plain text
            // keys.
            ja.Add("_NHSINTAKE34_", GetAggregatedMulti(assessment, "NHSINTAKEPASTBONEMUSCULARM", "None", new List<string>() { "NHSINTAKEPASTBONEMUSCULAROTHER" }));

            // Paragraph
            ja.Add("_NHSINTAKEPASTKIDNEYDIALYSIS_", GetAnswerTextForSubs(assessment.Me("NHSINTAKEPASTKIDNEYDIALYSIS")));
            // Plain text answer published under its own key.
            ja.Add("_NHSINTAKEPASTMEDICALCANCER_", GetAnswerTextForSubs(assessment.Me("NHSINTAKEPASTMEDICALCANCER")));
            // Plain text answer published under its own key.
            ja.Add("_NHSINTAKEPASTMEDICALOTHER_", GetAnswerTextForSubs(assessment.Me("NHSINTAKEPASTMEDICALOTHER")));
            // Surgeries and medications come from indexed repeating answers, not from a single
            // question. See GetSurgeries and GetMedicationsHtml.
            ja.Add("_NHSINTAKE35_", GetSurgeries(assessment));
            // Written with Upsert although nothing earlier in this method adds _MEDICATIONS_. The
            // text comes from the same helper FinalizeAssessment uses for the MEDICATIONS
            // attribute.
            ja.Upsert("_MEDICATIONS_", GetMedicationsHtml(assessment));

            // Fills "_NHSINTAKE36_" through "_NHSINTAKE38_" with the plain answer text. 38 is the
            // allergies question.
            for (int i = 36; i <= 38; i++)
            {
                // Three keys, _NHSINTAKE36_ through _NHSINTAKE38_, none of which appear elsewhere
                // in this method, so Add is enough.
                ja.Add(string.Format("_NHSINTAKE{0}_", i), GetAnswerTextForSubs(assessment.Me(string.Format("NHSINTAKE{0}", i))));
            }

            // The family-history keys mirror the FinalizeAssessment summaries, with each OTHER
            // text appended.
            ja.Add("_NHSINTAKE39_", GetAggregatedMulti(assessment, "NHSINTAKEHISTORYSIBLINGM", "None", new List<string>() { "NHSINTAKE39OTHER" }));
            ja.Add("_NHSINTAKE40_", GetAggregatedMulti(assessment, "NHSINTAKEHISTORYMOTHERM", "None", new List<string>() { "NHSINTAKE40OTHER" }));
            ja.Add("_NHSINTAKE41_", GetAggregatedMulti(assessment, "NHSINTAKEHISTORYFATHERM", "None", new List<string>() { "NHSINTAKE41OTHER" }));

            // Social Hisory
            if (assessment.MeVaInt("NHSINTAKE42") == 0)
            {
                // Value 0 publishes the "Never" label. For values outside 0 to 2, none of these
                // branches runs and _NHSINTAKE42_ is not added at all.
                ja.Add("_NHSINTAKE42_", GetAnswerTextForSubs(assessment.Me("NHSINTAKE42")));
            }
            else if (assessment.MeVaInt("NHSINTAKE42") == 1)
            {
                // Value 1 publishes the quit date behind a fixed prefix.
                ja.Add("_NHSINTAKE42_", "Quit in: " + GetAnswerTextForSubs(assessment.Me("NHSINTAKESOCIALTOBACCOQUITDATE")));
            }
            else if (assessment.MeVaInt("NHSINTAKE42") == 2)
            {
                // Value 2 publishes the pack count followed by " packs per day".
                ja.Add("_NHSINTAKE42_", GetAnswerTextForSubs(assessment.Me("NHSINTAKESOCIALTOBACCOPACKS")) + " packs per day");
            }

            // Alcohol value 3 is "Daily". Only daily drinkers get the drinks-per-day count, for
            // example "Daily: 2 drinks per day". Every other value shows its list text.
            if (assessment.MeVaInt("NHSINTAKE43") == 3)
            {
                // Built the same way as the NHSINTAKE43 summary in FinalizeAssessment.
                ja.Add("_NHSINTAKE43_",
                    "Daily: " + GetAnswerTextForSubs(assessment.Me("NHSINTAKESOCIALALCOHOLDRINKSPERDAY")) +
                    " drinks per day");
            }
            else
            {
                // Any value other than 3 publishes the list label.
                ja.Add("_NHSINTAKE43_", GetAnswerTextForSubs(assessment.Me("NHSINTAKE43")));
            }

            // Illegal-drug value 2 is "Frequently". Only that answer appends the free-text drug
            // details.
            if (assessment.MeVaInt("NHSINTAKE44") == 2)
            {
                // Only value 2 gets the drug details text.
                ja.Add("_NHSINTAKE44_", "Frequently: " +
                    GetAnswerTextForSubs(assessment.Me("NHSINTAKESOCIALDRUGDETAILS")));
            }
            else
            {
                // Any other value publishes the list label.
                ja.Add("_NHSINTAKE44_", GetAnswerTextForSubs(assessment.Me("NHSINTAKE44")));
            }

            // Covers "_NHSINTAKE45_" through "_NHSINTAKE54_", which includes "_NHSINTAKE46_". That
            // is why the living-with summary below must use Upsert rather than Add.
            for (int i = 45; i <= 54; i++)
            {
                // Covers ten keys from _NHSINTAKE45_ to _NHSINTAKE54_, including the marital
                // label, occupation, disability and the procedure texts 52 and 54.
                ja.Add(string.Format("_NHSINTAKE{0}_", i), GetAnswerTextForSubs(assessment.Me(string.Format("NHSINTAKE{0}", i))));
            }

            // Replaces the plain answer text that the loop wrote for 46 with the aggregated list.
            // "N/A" is used here instead of "None", which matches FinalizeAssessment.
            ja.Upsert("_NHSINTAKE46_", GetAggregatedMulti(assessment, "NHSINTAKELIVINGWITHM", "N/A", new List<string>() { "NHSINTAKE58" }));
            // Plain Add works here because the loop above stops at 54.
            ja.Add("_NHSINTAKE55_", GetAggregatedMulti(assessment, "NHSINTAKEOTHERMETHODSM", "None", new List<string>() { "NHSINTAKEOTHERMETHODSOTHER" }));

            // NHSINTAKE56 is a YesNo question, and 1 is read as "completed by the patient". Any
            // other value, including no answer, is reported as a responsible party. In that case
            // the name from NHSINTAKE57 is used.
            if (assessment.MeVaInt("NHSINTAKE56") == 1)
            {
                // Mirrors FinalizeAssessment: 1 means the patient.
                ja.Add("_NHSINTAKE56_", "Patient");
            }
            else
            {
                // Every other value names the responsible party from NHSINTAKE57.
                ja.Add("_NHSINTAKE56_", "Responsible party: " + GetAnswerTextForSubs(assessment.Me("NHSINTAKE57")));
            }

            // The attendance question (63) is consulted only when the referral question (62) is 1.
            // The reason text (64) is used only when referred but not attending. Upsert is used
            // because this key may already be present.
            if (assessment.MeVaInt("NHSINTAKE62") == 1)
            {
                // Attendance is read only inside the referred branch.
                if (assessment.MeVaInt("NHSINTAKE63") == 1)
                {
                    // Same fixed text as FinalizeAssessment stores under
                    // NHSFOLLOWUPPHYSICALTHERAPY.
                    ja.Upsert("_NHSFOLLOWUPPHYSICALTHERAPY_", "Referred to physical therapy and attending");
                }
                else
                {
                    // MeVa is again called without a default, so an unanswered reason is appended
                    // exactly as MeVa returns it.
                    ja.Upsert("_NHSFOLLOWUPPHYSICALTHERAPY_", "Referred to physical therapy, but not attending. Reason: " + assessment.MeVa("NHSINTAKE64"));
                }
            }
            else
            {
                // Covers every referral value other than 1.
                ja.Upsert("_NHSFOLLOWUPPHYSICALTHERAPY_", "Not referred to physical therapy");
            }

            // Some keys may be missing, such as _NHSINTAKE42_ when the tobacco answer is outside 0
            // to 2. Templates see only the keys added above.
            return ja;
        }

        /// <summary>
        /// Joins the repeating surgery answers into HTML. Each entry is "name, month/year" followed
        /// by two &lt;br&gt; tags. For example, two entries give "A, 1/2000&lt;br&gt;&lt;br&gt;B,
        /// 6/2010&lt;br&gt;&lt;br&gt;".
        /// </summary>
        public string GetSurgeries(Models.Realm.Assessment assessment)
        {
            // The result grows by string concatenation, one entry per index.
            string ans = "";
            // Indexes start at 0, so the first entry must be stored as
            // NHSNEWPATIENTSURGERIES_0_NAME.
            int i = 0;
            // Indexes are read from 0 upward and stop at the first index with no _NAME answer. An
            // entry after a gap, such as index 2 when index 1 has no name, is never included.
            while (assessment.Me("NHSNEWPATIENTSURGERIES" + "_" + i + "_NAME") != null)
            {
                // Each entry starts with the name and a comma. For example, index 0 named Knee
                // gives "Knee, " before the date part.
                ans += assessment.MeVa("NHSNEWPATIENTSURGERIES" + "_" + i + "_NAME", "ERROR") + ", ";
                // A missing month or year is shown as the literal "ERROR", so the entry still
                // appears with a placeholder.
                ans += assessment.MeVa("NHSNEWPATIENTSURGERIES" + "_" + i + "_MONTH", "ERROR") + "/" + assessment.MeVa("NHSNEWPATIENTSURGERIES" + "_" + i + "_YEAR", "ERROR");
                // Two breaks after each entry, including the last, so the result always ends in
                // "<br><br>" when there is at least one entry.
                ans += "<br><br>";
                // Moves on to the next index. The loop ends at the first index without a _NAME
                // answer.
                i += 1;
            }

            // No entries at all gives "None" instead of an empty string.
            if (ans.Equals(""))
            {
                // An empty walk yields the literal "None", the same word the multi-choice
                // summaries use as their fallback.
                ans = "None";
            }

            // Both FinalizeAssessment and GetSubs call this, so the attribute and the placeholder
            // text are identical.
            return ans;
        }

        /// <summary>
        /// Same indexed walk as GetSurgeries, but over the NHSFOLLOWUPMEDS_i_ fields. Each
        /// medication produces six labelled lines. Any missing field shows "ERROR", and an empty
        /// list gives "None".
        /// </summary>
        public string GetMedicationsHtml(Models.Realm.Assessment assessment)
        {
            // Accumulates one six-line block per medication.
            string ans = "";
            // Indexes start at 0, so NHSFOLLOWUPMEDS_0_NAME must exist for anything to be listed.
            int i = 0;
            // The loop ends at the first index whose _NAME answer is missing. Later indexes are
            // not read.
            while (assessment.Me("NHSFOLLOWUPMEDS" + "_" + i + "_NAME") != null)
            {
                // Each label is followed by a space and a single break. For example, name
                // Ibuprofen gives "Name: Ibuprofen <br>".
                ans += "Name: " + assessment.MeVa("NHSFOLLOWUPMEDS" + "_" + i + "_NAME", "ERROR") + " <br>";
                // A missing frequency shows "ERROR", but the block is still written.
                ans += "Frequency: " + assessment.MeVa("NHSFOLLOWUPMEDS" + "_" + i + "_FREQUENCY", "ERROR") + " <br>";
                // The dosage is inserted as it was entered.
                ans += "Dosage: " + assessment.MeVa("NHSFOLLOWUPMEDS" + "_" + i + "_DOSAGE", "ERROR") + " <br>";
                // The condition line of the block.
                ans += "Condition: " + assessment.MeVa("NHSFOLLOWUPMEDS" + "_" + i + "_CONDITION", "ERROR") + " <br>";
                // The provider line of the block.
                ans += "Provider: " + assessment.MeVa("NHSFOLLOWUPMEDS" + "_" + i + "_PROVIDER", "ERROR") + " <br>";
                // The comments line ends with two breaks, which separates one medication block
                // from the next.
                ans += "Comments: " + assessment.MeVa("NHSFOLLOWUPMEDS" + "_" + i + "_COMMENTS", "ERROR") + " <br><br>";
                // Advances to the next index. The walk stops at the first missing _NAME.
                i += 1;
            }

            // True only when no index 0 name was found.
            if (ans.Equals(""))
            {
                // With no medications, both outputs show "None".
                ans = "None";
            }

            // The HTML string is returned for the MEDICATIONS attribute and the _MEDICATIONS_ key.
            return ans;
        }
    }
}
