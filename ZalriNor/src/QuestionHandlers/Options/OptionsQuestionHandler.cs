/*
 * Builds a bilingual (English and Spanish) questionnaire and reacts to its answers. The
 * constructor registers four checklists, each followed by a mandatory free-text "other" question,
 * and then five demographic questions. The framework calls QuestionAnswered after answers change;
 * it turns each follow-up question on or off from what the assessment has stored. GetSubs turns
 * selections and demographic answers into a JSON substitution map, and IsValidInput checks typed
 * answers. The methods locate answers only by the string IDs assigned here, so every ID is shared
 * state between them.
 */
using System;
using System.Linq;
using ZalriNor.Extensions;
using ZalriNor.Models.Question;
using ZalriNor.Models.Realm;
using Xamarin.Forms.Internals;
using static ZalriNor.Constants.LANG;
using static ZalriNor.Models.Question.QuestionType;
namespace ZalriNor.QuestionHandlers.Options
{
    public class OptionsQuestionHandler : AbstractPelvomexQuestionHandler
    {
        /// <summary>
        /// All questions are registered in one fixed order: each checklist is immediately followed
        /// by its text question, then D1 through D5 come last. Option IDs follow the pattern
        /// OPTIONSM{list}Q{item}, which QuestionAnswered, IsChecked and GetSubs rebuild or match by
        /// string, so renaming an ID here breaks them silently.
        /// </summary>
        public OptionsQuestionHandler()
        {
            // One instance is shared by all four OPTIONS{n}TEXT questions, so editing it changes
            // every one of them; Mandatory makes the "other" text required whenever it is enabled.
            var optionsOneOrMany = new PelvomexQuestionOptions
            {
                Mandatory = true
            };
            // The four lists hold the same ten items but need distinct IDs (M1 to M4) so each
            // question's selections are stored separately. LastItemRemovesAll is set and "None of
            // the above" is added last, so Q10 must stay the final item. Q9 is the "Other" item
            // that QuestionAnswered watches.
            var multipleOptions1 = new MultipleChoiceList(new MultipleChoiceListOptions { LastItemRemovesAll = true })
                .Add(
                    new PelvomexQuestion("OPTIONSM1Q1").AddText(EN, "Eating too much or too little")
                        .AddText(ES, "Comer demasiado o muy poco"))
                .Add(new PelvomexQuestion("OPTIONSM1Q2").AddText(EN, "Drugs/Alcohol/Marijuana")
                    .AddText(ES, "Drogas/Alcól/Marijuana"))
                .Add(new PelvomexQuestion("OPTIONSM1Q3").AddText(EN, "Sex")
                    .AddText(ES, "Sexo"))
                .Add(new PelvomexQuestion("OPTIONSM1Q4").AddText(EN, "Outcomes of sexual behavior")
                    .AddText(ES, "Resultados de comportamiento sexual"))
                .Add(new PelvomexQuestion("OPTIONSM1Q5").AddText(EN, "Pain medications/mood altering prescriptions")
                    .AddText(ES, "Medicamentos para el dolor/ recetas que alteran el estado de ánimo"))
                .Add(new PelvomexQuestion("OPTIONSM1Q6").AddText(EN, "Sadness")
                    .AddText(ES, "Tristeza"))
                .Add(new PelvomexQuestion("OPTIONSM1Q7").AddText(EN, "Anxiety/racing thoughts")
                    .AddText(ES, "Ansiedad/Pensamientos acelerados"))
                .Add(new PelvomexQuestion("OPTIONSM1Q8").AddText(EN, "Technology/gaming")
                    .AddText(ES, "Tecnología/videojuegos"))
                .Add(new PelvomexQuestion("OPTIONSM1Q9")
                    .AddText(EN, QUESTION_NAME_OTHER_EN).AddText(ES, QUESTION_NAME_OTHER_ES))
                .Add(new PelvomexQuestion("OPTIONSM1Q10").AddText(EN, "None of the above")
                    .AddText(ES, "Ninguna"));
            var multipleOptions2 = new MultipleChoiceList(new MultipleChoiceListOptions { LastItemRemovesAll = true })
                .Add(
                    new PelvomexQuestion("OPTIONSM2Q1").AddText(EN, "Eating too much or too little")
                        .AddText(ES, "Comer demasiado o muy poco"))
                .Add(new PelvomexQuestion("OPTIONSM2Q2").AddText(EN, "Drugs/Alcohol/Marijuana")
                    .AddText(ES, "Drogas/Alcól/Marijuana"))
                .Add(new PelvomexQuestion("OPTIONSM2Q3").AddText(EN, "Sex")
                    .AddText(ES, "Sexo"))
                .Add(new PelvomexQuestion("OPTIONSM2Q4").AddText(EN, "Outcomes of sexual behavior")
                    .AddText(ES, "Resultados de comportamiento sexual"))
                .Add(new PelvomexQuestion("OPTIONSM2Q5").AddText(EN, "Pain medications/mood altering prescriptions")
                    .AddText(ES, "Medicamentos para el dolor/ recetas que alteran el estado de ánimo"))
                .Add(new PelvomexQuestion("OPTIONSM2Q6").AddText(EN, "Sadness")
                    .AddText(ES, "Tristeza"))
                .Add(new PelvomexQuestion("OPTIONSM2Q7").AddText(EN, "Anxiety/racing thoughts")
                    .AddText(ES, "Ansiedad/Pensamientos acelerados"))
                .Add(new PelvomexQuestion("OPTIONSM2Q8").AddText(EN, "Technology/gaming")
                    .AddText(ES, "Tecnología/videojuegos"))
                .Add(new PelvomexQuestion("OPTIONSM2Q9")
                    .AddText(EN, QUESTION_NAME_OTHER_EN).AddText(ES, QUESTION_NAME_OTHER_ES))
                .Add(new PelvomexQuestion("OPTIONSM2Q10").AddText(EN, "None of the above")
                    .AddText(ES, "Ninguna"));
            var multipleOptions3 = new MultipleChoiceList(new MultipleChoiceListOptions { LastItemRemovesAll = true })
                .Add(
                    new PelvomexQuestion("OPTIONSM3Q1").AddText(EN, "Eating too much or too little")
                        .AddText(ES, "Comer demasiado o muy poco"))
                .Add(new PelvomexQuestion("OPTIONSM3Q2").AddText(EN, "Drugs/Alcohol/Marijuana")
                    .AddText(ES, "Drogas/Alcól/Marijuana"))
                .Add(new PelvomexQuestion("OPTIONSM3Q3").AddText(EN, "Sex")
                    .AddText(ES, "Sexo"))
                .Add(new PelvomexQuestion("OPTIONSM3Q4").AddText(EN, "Outcomes of sexual behavior")
                    .AddText(ES, "Resultados de comportamiento sexual"))
                .Add(new PelvomexQuestion("OPTIONSM3Q5").AddText(EN, "Pain medications/mood altering prescriptions")
                    .AddText(ES, "Medicamentos para el dolor/ recetas que alteran el estado de ánimo"))
                .Add(new PelvomexQuestion("OPTIONSM3Q6").AddText(EN, "Sadness")
                    .AddText(ES, "Tristeza"))
                .Add(new PelvomexQuestion("OPTIONSM3Q7").AddText(EN, "Anxiety/racing thoughts")
                    .AddText(ES, "Ansiedad/Pensamientos acelerados"))
                .Add(new PelvomexQuestion("OPTIONSM3Q8").AddText(EN, "Technology/gaming")
                    .AddText(ES, "Tecnología/videojuegos"))
                .Add(new PelvomexQuestion("OPTIONSM3Q9")
                    .AddText(EN, QUESTION_NAME_OTHER_EN).AddText(ES, QUESTION_NAME_OTHER_ES))
                .Add(new PelvomexQuestion("OPTIONSM3Q10").AddText(EN, "None of the above")
                    .AddText(ES, "Ninguna"));
            var multipleOptions4 = new MultipleChoiceList(new MultipleChoiceListOptions { LastItemRemovesAll = true })
                .Add(
                    new PelvomexQuestion("OPTIONSM4Q1").AddText(EN, "Eating too much or too little")
                        .AddText(ES, "Comer demasiado o muy poco"))
                .Add(new PelvomexQuestion("OPTIONSM4Q2").AddText(EN, "Drugs/Alcohol/Marijuana")
                    .AddText(ES, "Drogas/Alcól/Marijuana"))
                .Add(new PelvomexQuestion("OPTIONSM4Q3").AddText(EN, "Sex")
                    .AddText(ES, "Sexo"))
                .Add(new PelvomexQuestion("OPTIONSM4Q4").AddText(EN, "Outcomes of sexual behavior")
                    .AddText(ES, "Resultados de comportamiento sexual"))
                .Add(new PelvomexQuestion("OPTIONSM4Q5").AddText(EN, "Pain medications/mood altering prescriptions")
                    .AddText(ES, "Medicamentos para el dolor/ recetas que alteran el estado de ánimo"))
                .Add(new PelvomexQuestion("OPTIONSM4Q6").AddText(EN, "Sadness")
                    .AddText(ES, "Tristeza"))
                .Add(new PelvomexQuestion("OPTIONSM4Q7").AddText(EN, "Anxiety/racing thoughts")
                    .AddText(ES, "Ansiedad/Pensamientos acelerados"))
                .Add(new PelvomexQuestion("OPTIONSM4Q8").AddText(EN, "Technology/gaming")
                    .AddText(ES, "Tecnología/videojuegos"))
                .Add(new PelvomexQuestion("OPTIONSM4Q9")
                    .AddText(EN, QUESTION_NAME_OTHER_EN).AddText(ES, QUESTION_NAME_OTHER_ES))
                .Add(new PelvomexQuestion("OPTIONSM4Q10").AddText(EN, "None of the above")
                    .AddText(ES, "Ninguna"));
           
            
            // Value 3.0 is the "Other" answer; QuestionAnswered compares OPTIONSD2 against 3 to
            // enable OPTIONSD3, so renumbering these values requires changing that check too.
            var answerValues1 = new AnswerValueList(LIST_HORIZONTAL)
                .Add(new ValuePair(1.0).AddText(EN, "Male").AddText(ES, "Hombre"))
                .Add(new ValuePair(2.0).AddText(EN, "Female").AddText(ES, "Mujer"))
               .Add(new ValuePair(3.0).AddText(EN, QUESTION_NAME_OTHER_EN).AddText(ES, QUESTION_NAME_OTHER_ES));

            // Value 4.0 ("Something else") is the value QuestionAnswered tests to enable
            // OPTIONSD5; the other values do not affect any other question.
            var answerValues2 = new AnswerValueList(LIST_VERTICAL)
                .Add(new ValuePair(1.0).AddText(EN, "Lesbian, gay, or homosexual").AddText(ES, "Lesbiana, Gay, o Homosexual"))
                .Add(new ValuePair(2.0).AddText(EN, "Straight or heterosexual").AddText(ES, "Heterosexual"))
                .Add(new ValuePair(3.0).AddText(EN, "Bisexual").AddText(ES, "Bisexual"))
                .Add(new ValuePair(4.0).AddText(EN, "Something else").AddText(ES, "Algo diferente"))
                .Add(new ValuePair(5.0).AddText(EN, "Don’t know").AddText(ES, "No lo sé"));

            // Each checklist question takes its list as the answer source; the select-all hint
            // constants supply the shared instruction text in both languages.
            AddQuestion(new PelvomexQuestion("OPTIONSM1", multipleOptions1)
                .AddTitle(EN, "Waking Up").AddTitle(ES, "Despertando")
                .AddText(EN, "On average, do you think about any of the items below within 30 minutes of waking up or going to sleep?")
                .AddText(ES, "En promedo, ¿piensas en alguno de los siguientes elementos dentro de  mediahora de despertarte o irte a dormir?")
                .AddHint(EN, HINT_SELECT_ALL_EN).AddHint(ES, HINT_SELECT_ALL_ES));
            // This is enabled only when OPTIONSM1Q9 is present among the measurements; the other
            // three TEXT questions follow the same pairing with their own list number.
            AddQuestion(new PelvomexQuestion("OPTIONS1TEXT", TEXT) { Options = optionsOneOrMany }
                .AddText(EN, "Please enter other").AddText(ES, "Por favor ingrese otro"));
            AddQuestion(new PelvomexQuestion("OPTIONSM2", multipleOptions2)
                .AddTitle(EN, "Daily Activities").AddTitle(ES, "Actividades diarias")
                .AddText(EN, "Do any of the following interfere with your daily activities?")
                .AddText(ES, "¿Alguno de los siguientes interfire con tus actividades diarios?")
                .AddHint(EN, HINT_SELECT_ALL_EN).AddHint(ES, HINT_SELECT_ALL_ES));
            AddQuestion(new PelvomexQuestion("OPTIONS2TEXT", TEXT) {Options = optionsOneOrMany}
                .AddText(EN, "Please enter other").AddText(ES, "Por favor ingrese otro"));
            
            AddQuestion(new PelvomexQuestion("OPTIONSM3", multipleOptions3)
                .AddTitle(EN, "Extended Issues").AddTitle(ES, "Problemas extendidos")
                .AddText(EN, "Have you had issues with any of the following for more than a 2 week period?")
                .AddText(ES, "¿Has tendio dificultad con alguno de los siguientes por más de dos semanas?")
                .AddHint(EN, HINT_SELECT_ALL_EN).AddHint(ES, HINT_SELECT_ALL_ES));
            AddQuestion(new PelvomexQuestion("OPTIONS3TEXT", TEXT) { Options = optionsOneOrMany }
                .AddText(EN, "Please enter other").AddText(ES, "Por favor ingrese otro"));
            AddQuestion(new PelvomexQuestion("OPTIONSM4", multipleOptions4)
                .AddTitle(EN, "Other People").AddTitle(ES, "Otras Personas")
                .AddText(EN, "Has anyone else thought you had an issue with any of the following?")
                .AddText(ES, "¿Alguien más ha pensado que tienes problema con (selecciona todos las que correspondan)?")
                .AddHint(EN, HINT_SELECT_ALL_EN).AddHint(ES, HINT_SELECT_ALL_ES));
            AddQuestion(new PelvomexQuestion("OPTIONS4TEXT", TEXT) { Options = optionsOneOrMany}
                .AddText(EN, "Please enter other").AddText(ES, "Por favor ingrese otro"));

            // OPTIONSD1 is declared INT, and IsValidInput additionally requires the typed text to
            // parse as an int.
            AddQuestion(new PelvomexQuestion("OPTIONSD1", INT)
                .AddTitle(EN, "Age").AddTitle(ES, "Edad")
                .AddText(EN, "Please enter your age").AddText(ES, "Por favor, ingrese la edad"));

            // OPTIONSD2 and OPTIONSD4 each gate a free-text question, D3 and D5 respectively,
            // through the value checks in QuestionAnswered.
            AddQuestion(new PelvomexQuestion("OPTIONSD2", answerValues1)
                .AddTitle(EN, "Gender assigned at birth").AddTitle(ES, "Género asignado al nacer")
                .AddText(EN, "Gender assigned at birth").AddText(ES, "Género asignado al nacer"));
            AddQuestion(new PelvomexQuestion("OPTIONSD3", TEXT)
                .AddTitle(EN, "Gender Identity").AddTitle(ES, "Identidad de género")
                .AddText(EN, "Please describe your gender identity").AddText(ES, "Por favor describe tu identidad de género"));

            AddQuestion(new PelvomexQuestion("OPTIONSD4", answerValues2)
                .AddTitle(EN, "Do you think of yourself as...").AddTitle(ES, "Te consideras...")
                .AddText(EN, "Do you think of yourself as...").AddText(ES, "Te consideras..."));
            AddQuestion(new PelvomexQuestion("OPTIONSD5", TEXT)
                .AddTitle(EN, "Please describe").AddTitle(ES, "Por favor describe")
                .AddText(EN, "Please describe").AddText(ES, "Por favor describe"));
            

        }

        /// <summary>
        /// Recomputes the enabled state of all six dependent questions on every call, so a
        /// follow-up is also switched off again once its trigger answer goes away.
        /// </summary>
        public override void QuestionAnswered(Action<string, bool> enableQuestion, ZalriNor.Surveys.PelvomexSurvey survey, 
            ZalriNor.Surveys.PelvomexForm form)
        {
           // A list's "other" box is enabled by the mere presence of a measurement named ...Q9;
           // its stored value is not inspected, unlike IsChecked, which requires exactly 1.0.
           enableQuestion.Invoke("OPTIONS1TEXT", form.Assessment.Measurements.Any(x => x.Name == "OPTIONSM1Q9"));
           enableQuestion.Invoke("OPTIONS2TEXT", form.Assessment.Measurements.Any(x => x.Name == "OPTIONSM2Q9"));
           enableQuestion.Invoke("OPTIONS3TEXT", form.Assessment.Measurements.Any(x => x.Name == "OPTIONSM3Q9"));
           enableQuestion.Invoke("OPTIONS4TEXT", form.Assessment.Measurements.Any(x => x.Name == "OPTIONSM4Q9"));
           
           // OPTIONSD3 is enabled only when OPTIONSD2 equals 3, "Other"; OPTIONSD5 only when
           // OPTIONSD4 equals 4, "Something else".
           enableQuestion.Invoke("OPTIONSD3", form.Assessment.MeVaInt("OPTIONSD2") == 3);
           enableQuestion.Invoke("OPTIONSD5", form.Assessment.MeVaInt("OPTIONSD4") == 4);

        }
        
        
        
        /// <summary>
        /// Reports whether item number `question` counts as selected in any of the checklists,
        /// building each key from the loop index and the item number. For question 6, keys ending
        /// in Q6 are built for every i from 0 to 4. It returns on the first stored value equal to
        /// exactly 1.0, so any other stored number does not count as a selection.
        /// </summary>
        public bool IsChecked(Assessment assessment, int question)
        {
            for (var i = 0; i <= 4; i++)
            {
                // The -1 passed here differs from 1.0, so a key that yields that value counts as
                // not checked.
                var storedValue = assessment.MeVaDo($"OPTIONSM{i}Q{question}", -1);
                if (storedValue == 1.0)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Scans items 1 through 9 only, which excludes Q10, "None of the above". An assessment
        /// whose only selection is OPTIONSM2Q10 returns false, while one with OPTIONSM3Q9 ("Other")
        /// returns true.
        /// </summary>
        public bool IsResiliencyChecked(Assessment assessment)
        {
            for (var question = 1; question <= 9; question++)
            {
                if (IsChecked(assessment, question))
                {
                    return true;
                }
            }

            return false;
        }
        /// <summary>
        /// Builds placeholder substitutions whose keys are IDs wrapped in underscores. The result
        /// is a new JObject on each call; the assessment is not modified.
        /// </summary>
        public override Newtonsoft.Json.Linq.JObject GetSubs(Assessment assessment)
        {
            var subs = new Newtonsoft.Json.Linq.JObject();
            // Only measurements that exist get a key, so an unselected option has no entry at all.
            // For example, measurement OPTIONSM2Q7 yields key "_OPTIONSM2Q7_" mapped to
            // SELECTED_COLUMN. The TEXT answers use IDs like OPTIONS1TEXT, which lack the
            // "OPTIONSM" prefix and are therefore left out.
            assessment.Measurements.Where(m => m.Name.StartsWith("OPTIONSM", StringComparison.Ordinal)).ForEach(m =>
            {
                subs.Upsert("_"+m.Name+"_", SELECTED_COLUMN);
            });
            
            // This pass iterates the registered questions rather than the measurements, so every
            // OPTIONSD question gets a key even when unanswered. "N/A" is passed to
            // GetAnswerTextForSubs as the fallback text.
            Questions.Where(q => q.Id.StartsWith("OPTIONSD", StringComparison.Ordinal)).ForEach(q =>
            {
                subs.Upsert("_"+q.Id+"_", GetAnswerTextForSubs(assessment.Me(q.Id), "N/A"));
            });
            
            return subs;
        }

        /// <summary>
        /// An empty string means the answer is accepted; any other string is the message to show.
        /// IDs not tested below are always accepted.
        /// </summary>
        public override string IsValidInput(Assessment assessment, string id, string answer)
        {
            if (id.Equals("OPTIONSD1"))
            {
                // Only parseability is checked: int.TryParse with its default style accepts a
                // leading sign and surrounding whitespace, so "-3" and " 40 " pass, while "40.5"
                // and "forty" are rejected. The parsed value itself is discarded.
                if (!int.TryParse(answer, out var dummy))
                {
                    return "Please enter a valid value";
                }
            }
            if (id.Equals("OPTIONSD3"))
            {
                // A null or empty OPTIONSD3 answer is rejected; whitespace-only text has a nonzero
                // length and passes.
                if (string.IsNullOrEmpty(answer))
                {
                    return "Please enter a value";
                }
                if (answer.Length == 0)
                {
                    return "Please enter a value";
                }
            }

            return "";
        }
    }
}
