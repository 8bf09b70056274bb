/*
 * Defines a bilingual (English and Spanish) patient intake questionnaire: name, birth date,
 * contacts, consents, emergency contact, demographics, household and education, outside services
 * and prior clinic visits. The constructor registers every question and answer list once, in
 * display order, through AddQuestion. QuestionAnswered is then called with the form's assessment
 * to switch follow-up questions on or off from earlier answers. GetSubs builds on the substitution
 * object from the base handler: it adds the free-text "other" service when that option is picked
 * and a reformatted birth date. Both later methods read answers by question id, so the ids here
 * must match those used in the constructor.
 */
using ZalriNor.Models.Question;
using static ZalriNor.Constants.LANG;
using ZalriNor.Models.Realm;
using ZalriNor.Surveys;
using System;
using Newtonsoft.Json.Linq;
using ZalriNor.Extensions;

namespace ZalriNor.QuestionHandlers.Telmedex
{
    /// <summary>
    /// Intake handler that registers its questions, gates follow-up questions on earlier answers,
    /// and adds intake-specific values to the substitution object.
    /// </summary>
    public class TelmedexIntakeQuestionHandler : AbstractPelvomexQuestionHandler
    {
        /// <summary>
        /// Questions are added in the order shown, and each id is a string that QuestionAnswered
        /// and GetSubs look up again, so renaming an id means changing it in every place it
        /// appears. Numbered ValuePair options matter downstream: the integers passed to ValuePair
        /// are the values the later methods compare against.
        /// </summary>
        public TelmedexIntakeQuestionHandler()
        {
            // One options object is created here and assigned to every question that must be
            // answered. Questions added without it have no options set.
            var mandatory = new PelvomexQuestionOptions { Mandatory = true };
            // Text questions pair a prompt with a placeholder in each language. The placeholder
            // example is the same in both languages.
            AddQuestion(new PelvomexQuestion("OBRIAINTAKE1", QuestionType.TEXT) { Options = mandatory }
                .AddText(EN, "First Name")
                .AddText(ES, "Primer Nombre")
                .AddPlaceholder(EN, "eg., John")
                .AddPlaceholder(ES, "eg., John"));

            AddQuestion(new PelvomexQuestion("OBRIAINTAKE2", QuestionType.TEXT) { Options = mandatory }
                .AddText(EN, "Last Name")
                .AddText(ES, "Apellido")
                .AddPlaceholder(EN, "eg., Jones")
                .AddPlaceholder(ES, "eg., Jones"));

            AddQuestion(new PelvomexQuestion("OBRIAINTAKE3", QuestionType.DATE) { Options = mandatory }
                .AddText(EN, "Date of Birth")
                .AddText(ES, "Fecha de nacimiento"));

            AddQuestion(new PelvomexQuestion("OBRIAINTAKE4", QuestionType.ADDRESS) { Options = mandatory }
                .AddText(EN, "Address")
                .AddText(ES, "Domicilio"));

            // The two choices carry one-letter payloads, "M" and "F", alongside their numbers 0
            // and 1.
            var codedYesNoGenderQuestion = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(EN, "Male").AddText(ES, "Hombre").SetPayload("M"))
                .Add(new ValuePair(1).AddText(EN, "Female").AddText(ES, "Mujer").SetPayload("F"));

            AddQuestion(new PelvomexQuestion("OBRIAINTAKE5", codedYesNoGenderQuestion)
                .AddText(EN, "Gender")
                .AddText(ES, "Género"));

            AddQuestion(new PelvomexQuestion("OBRIAINTAKE7", QuestionType.PHONE) { Options = mandatory }
                .AddText(EN, "Home Phone")
                .AddText(ES, "Número de teléfono principal"));

            // Option 1 in this list is "No". QuestionAnswered enables the mobile phone question
            // only when OBRIAINTAKE7SAMEPHONE has that value.
            var yesNoQuestion = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(EN, "Yes").AddText(ES, "Sí").SetPayload("Y"))
                .Add(new ValuePair(1).AddText(EN, "No").AddText(ES, "No").SetPayload("N"));

            // This question has no mandatory options. Its answer only controls whether
            // OBRIAINTAKE8 is enabled.
            AddQuestion(new PelvomexQuestion("OBRIAINTAKE7SAMEPHONE", yesNoQuestion)
                .AddText(EN, "Is your mobile same as home phone?")
                .AddText(ES, "¿Su número de teléfono móvil es el mismo que el número de teléfono principal?"));

            // Unlike the home phone question, this one is optional, and it is enabled only when
            // the previous answer is 1.
            AddQuestion(new PelvomexQuestion("OBRIAINTAKE8", QuestionType.PHONE)
                .AddText(EN, "Mobile Phone")
                .AddText(ES, "Mobile Phone"));

            AddQuestion(new PelvomexQuestion("OBRIAINTAKE9", QuestionType.PHONE)
                .AddText(EN, "Work Phone")
                .AddText(ES, "Número de teléfono del trabajo"));

            // These options are built the same way as yesNoQuestion but as a separate list object.
            // Each consent question gets its own list, with "Y"/"N" payloads.
            var consentToTextQuestion = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(EN, "Yes").AddText(ES, "Sí").SetPayload("Y"))
                .Add(new ValuePair(1).AddText(EN, "No").AddText(ES, "No").SetPayload("N"));

            AddQuestion(new PelvomexQuestion("OBRIAINTAKE10", consentToTextQuestion) { Options = mandatory }
                .AddText(EN, "Consent to Text")
                .AddText(ES, "Ok para envianne un mensaje de texto"));

            var consentToCallQuestion = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(EN, "Yes").AddText(ES, "Sí").SetPayload("Y"))
                .Add(new ValuePair(1).AddText(EN, "No").AddText(ES, "No").SetPayload("N"));

            AddQuestion(new PelvomexQuestion("OBRIAINTAKE11", consentToCallQuestion) { Options = mandatory }
                .AddText(EN, "Consent to Call")
                .AddText(ES, "Aceptar Hamar y dejar el mensaje"));

            AddQuestion(new PelvomexQuestion("OBRIAINTAKE12", QuestionType.EMAIL) { Options = mandatory }
                .AddText(EN, "Email")
                .AddText(ES, "Correo electrónico"));

            // Each preference carries a lowercase payload naming a contact channel. The last
            // option, number 5, is the not-applicable choice.
            var contactPreferenceQuestion = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(EN, "Mobile").AddText(ES, "Móvil").SetPayload("mobilephone"))
                .Add(new ValuePair(1).AddText(EN, "Home").AddText(ES, "Casa").SetPayload("homephone"))
                .Add(new ValuePair(2).AddText(EN, "Work").AddText(ES, "Trabaja").SetPayload("workphone"))
                .Add(new ValuePair(3).AddText(EN, "Mail").AddText(ES, "Correo").SetPayload("mail"))
                .Add(new ValuePair(4).AddText(EN, "Portal").AddText(ES, "Portal del paciente").SetPayload("portal"))
                .Add(new ValuePair(5).AddText(EN, "N/A").AddText(ES, "N/A").SetPayload(""));

            AddQuestion(new PelvomexQuestion("OBRIAINTAKE13", contactPreferenceQuestion)
                .AddText(EN, "Contact Preference")
                .AddText(ES, "Preferencia de Contacto"));

            // Unlike yesNoQuestion, the payloads here are the strings "true" and "false" rather
            // than "Y" and "N".
            var yesNoBooleanQuestion = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(EN, "Yes").AddText(ES, "Sí").SetPayload("true"))
                .Add(new ValuePair(1).AddText(EN, "No").AddText(ES, "No").SetPayload("false"));

            AddQuestion(new PelvomexQuestion("OBRIAINTAKE14", yesNoBooleanQuestion) { Options = mandatory }
                .AddText(EN, "Opt-In for Patient Portal access")
                .AddText(ES, "Acceso al portal del paciente"));

            AddQuestion(new PelvomexQuestion("OBRIAINTAKE15", QuestionType.TEXT) { Options = mandatory }
                .AddText(EN, "Emergency Contact Name")
                .AddText(ES, "Nombre del contacto de emergencia")
                .AddPlaceholder(EN, "eg., John Jones")
                .AddPlaceholder(ES, "eg., John Jones"));

            AddQuestion(new PelvomexQuestion("OBRIAINTAKE16", QuestionType.PHONE) { Options = mandatory }
                .AddText(EN, "Emergency Contact Phone Number")
                .AddText(ES, "Número de teléfono de contacto de emergencia"));

            // Option 7 is the shared "other" entry, labelled with the QUESTION_NAME_OTHER
            // constants. QuestionAnswered checks for the number 7 to enable OBRIAINTAKE17OTHER, so
            // adding an option before it would shift that number.
            var contactRelationshipQuestion = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(EN, "Spouse").AddText(ES, "Esposo").SetPayload("SPOUSE"))
                .Add(new ValuePair(1).AddText(EN, "Parent").AddText(ES, "Mamá o papá").SetPayload("PARENT"))
                .Add(new ValuePair(2).AddText(EN, "Child").AddText(ES, "Niño").SetPayload("CHILD"))
                .Add(new ValuePair(3).AddText(EN, "Sibling").AddText(ES, "Hermano").SetPayload("SIBLING"))
                .Add(new ValuePair(4).AddText(EN, "Friend").AddText(ES, "Amigo").SetPayload("FRIEND"))
                .Add(new ValuePair(5).AddText(EN, "Cousin").AddText(ES, "Primo").SetPayload("COUSIN"))
                .Add(new ValuePair(6).AddText(EN, "Guardian").AddText(ES, "Guardián").SetPayload("GUARDIAN"))
                .Add(new ValuePair(7).AddText(EN, QUESTION_NAME_OTHER_EN).AddText(ES, QUESTION_NAME_OTHER_ES).SetPayload("OTHER"));

            AddQuestion(new PelvomexQuestion("OBRIAINTAKE17", contactRelationshipQuestion) { Options = mandatory }
                .AddText(EN, "Emergency Contact Relationship")
                .AddText(ES, "Relación de contacto de emergencia"));

            // Marked mandatory, but QuestionAnswered enables it only when OBRIAINTAKE17 equals 7.
            AddQuestion(new PelvomexQuestion("OBRIAINTAKE17OTHER", QuestionType.TEXT) { Options = mandatory }
                .AddText(EN, "Please describe the other relationship")
                .AddText(ES, "Describe la otra relación"));

            // The payloads are single letters. "Separated" uses "X" rather than its first letter,
            // because "S" is already taken by "Single".
            var maritalStatusQuestion = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(EN, "Unknown").AddText(ES, "Desconocido").SetPayload("U"))
                .Add(new ValuePair(1).AddText(EN, "Single").AddText(ES, "Único").SetPayload("S"))
                .Add(new ValuePair(2).AddText(EN, "Married").AddText(ES, "Casado").SetPayload("M"))
                .Add(new ValuePair(3).AddText(EN, "Divorced").AddText(ES, "Divorciado").SetPayload("D"))
                .Add(new ValuePair(4).AddText(EN, "Separated").AddText(ES, "Apartado").SetPayload("X"))
                .Add(new ValuePair(5).AddText(EN, "Widowed").AddText(ES, "Viudo").SetPayload("W"))
                .Add(new ValuePair(6).AddText(EN, "Partnered").AddText(ES, "Asociado").SetPayload("P"));

            AddQuestion(new PelvomexQuestion("OBRIAINTAKE18", maritalStatusQuestion)
                .AddText(EN, "Marital status")
                .AddText(ES, "Estado civil"));

            // No option in this list sets a payload, so only the number and the text identify the
            // choice.
            var religions = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(EN, "Atheist").AddText(ES, "Ateo"))
                .Add(new ValuePair(1).AddText(EN, "Baptist").AddText(ES, "Bautista"))
                .Add(new ValuePair(2).AddText(EN, "Buddhist").AddText(ES, "Budista"))
                .Add(new ValuePair(3).AddText(EN, "Catholic").AddText(ES, "Católico"))
                .Add(new ValuePair(4).AddText(EN, "Christian").AddText(ES, "Cristiano"))
                .Add(new ValuePair(5).AddText(EN, "Islam").AddText(ES, "Islam"))
                .Add(new ValuePair(6).AddText(EN, "Judaism").AddText(ES, "Judaísmo"))
                .Add(new ValuePair(7).AddText(EN, "Lutheran").AddText(ES, "Luterano"))
                .Add(new ValuePair(8).AddText(EN, "Mormon").AddText(ES, "Mormón"))
                .Add(new ValuePair(9).AddText(EN, "Presbyterian").AddText(ES, "Presbiteriano"))
                .Add(new ValuePair(10).AddText(EN, "None").AddText(ES, "Ninguno"))
                .Add(new ValuePair(11).AddText(EN, QUESTION_NAME_OTHER_EN).AddText(ES, QUESTION_NAME_OTHER_ES));

            AddQuestion(new PelvomexQuestion("OBRIAINTAKE19", religions)
                .AddText(EN, "Religion")
                .AddText(ES, "Religión"));

            // Each option carries a fixed code string as payload, except "Decline", which carries
            // "declined".
            var raceQuestion = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(EN, "Amercan Indian or Alaskan Native").AddText(ES, "Indio americano o nativo de Alaska").SetPayload("1002-5"))
                .Add(new ValuePair(1).AddText(EN, "Asian").AddText(ES, "Asiático").SetPayload("2028-9"))
                .Add(new ValuePair(2).AddText(EN, "Black or African American").AddText(ES, "Negro o afroamericano").SetPayload("2054-5"))
                .Add(new ValuePair(3).AddText(EN, "Native Hawaiian or Other Pacific Islander").AddText(ES, "Nativo hawaiano u otro isleño del Pacífico").SetPayload("2076-8"))
                .Add(new ValuePair(4).AddText(EN, "White").AddText(ES, "Blanco").SetPayload("2106-3"))
                .Add(new ValuePair(5).AddText(EN, QUESTION_NAME_OTHER_EN).AddText(ES, QUESTION_NAME_OTHER_ES).SetPayload("2131-1"))
                .Add(new ValuePair(6).AddText(EN, "Decline").AddText(ES, "Disminución").SetPayload("declined"));

            AddQuestion(new PelvomexQuestion("OBRIAINTAKE20", raceQuestion)
                .AddText(EN, "Race")
                .AddText(ES, "Raza"));

            // The payloads follow the same pattern as the race list: code strings, plus "declined"
            // for the decline option.
            var ethnicityQuestion = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(EN, "Not hispanic or Latino").AddText(ES, "No hispano o latino").SetPayload("2186-5"))
                .Add(new ValuePair(1).AddText(EN, "Hispanic or Latino/Spanish").AddText(ES, "Hispano o latino").SetPayload("2135-2"))
                .Add(new ValuePair(2).AddText(EN, "Decline").AddText(ES, "Disminución").SetPayload("declined"));


            AddQuestion(new PelvomexQuestion("OBRIAINTAKE21", ethnicityQuestion)
                .AddText(EN, "Ethnicity")
                .AddText(ES, "Etnicidad"));

            // The payloads are three-letter lowercase language codes, plus "declined" for option
            // 10.
            var langsQuestion = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(EN, "English").AddText(ES, "Inglés").SetPayload("eng"))
                .Add(new ValuePair(1).AddText(EN, "Spanish").AddText(ES, "Español").SetPayload("spa"))
                .Add(new ValuePair(2).AddText(EN, "Arabic").AddText(ES, "Arábica").SetPayload("ara"))
                .Add(new ValuePair(3).AddText(EN, "Chinese").AddText(ES, "Chino").SetPayload("chi"))
                .Add(new ValuePair(4).AddText(EN, "French").AddText(ES, "Francés").SetPayload("fre"))
                .Add(new ValuePair(5).AddText(EN, "Indonesian").AddText(ES, "Indonesio").SetPayload("ind"))
                .Add(new ValuePair(6).AddText(EN, "Japanese").AddText(ES, "Japonés").SetPayload("jpn"))
                .Add(new ValuePair(7).AddText(EN, "Portuguese").AddText(ES, "Portugués").SetPayload("por"))
                .Add(new ValuePair(8).AddText(EN, "Russian").AddText(ES, "Ruso").SetPayload("rus"))
                .Add(new ValuePair(9).AddText(EN, "Vietnamese").AddText(ES, "Vietnamita").SetPayload("vie"))
                .Add(new ValuePair(10).AddText(EN, "Decline").AddText(ES, "Disminución").SetPayload("declined"));

            AddQuestion(new PelvomexQuestion("OBRIAINTAKE22", langsQuestion)
                .AddText(EN, "Language")
                .AddText(ES, "Idioma"));

            // The income brackets carry no payloads. The text is the same in both languages except
            // for the first three options.
            var incomeLevelQuestion = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(EN, "Dependent").AddText(ES, "Dependiente"))
                .Add(new ValuePair(1).AddText(EN, "Unemployed").AddText(ES, "Desempleado"))
                .Add(new ValuePair(2).AddText(EN, "Welfare/SSI").AddText(ES, "Bienestar/SSI"))
                .Add(new ValuePair(3).AddText(EN, "$0 - $14,000").AddText(ES, "$0 - $14,000"))
                .Add(new ValuePair(4).AddText(EN, "$15,000 - $29,000").AddText(ES, "$15,000 - $29,000"))
                .Add(new ValuePair(5).AddText(EN, "$30,000 - $44,000").AddText(ES, "$30,000 - $44,000"))
                .Add(new ValuePair(6).AddText(EN, "$45,000 - $59,000").AddText(ES, "$45,000 - $59,000"))
                .Add(new ValuePair(7).AddText(EN, "$60,000 +").AddText(ES, "$60,000 +"));

            AddQuestion(new PelvomexQuestion("OBRIAINTAKE23", incomeLevelQuestion)
                .AddText(EN, "What is your income level?")
                .AddText(ES, "Cual es su nivel de ingresos?"));

            // QuestionType.INT is used for the household size. It is mandatory, with no further
            // range set here.
            AddQuestion(new PelvomexQuestion("OBRIAINTAKE24", QuestionType.INT) { Options = mandatory }
                .AddText(EN, "Number of people in your household")
                .AddText(ES, "¿Número de personas en tu casa?"));

            // No payloads are set. Option 6 is the decline choice.
            var educationLevelQuestion = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(EN, "Middle School/Junior High").AddText(ES, "Escuela Media/Jr, Secundaria"))
                .Add(new ValuePair(1).AddText(EN, "High School/GED").AddText(ES, "Escuela Sectmdaria/GED"))
                .Add(new ValuePair(2).AddText(EN, "Community College").AddText(ES, "Jr. Universidad"))
                .Add(new ValuePair(3).AddText(EN, "College or University").AddText(ES, "Universidad o Universidad"))
                .Add(new ValuePair(4).AddText(EN, "Trade School").AddText(ES, "Escuela de Comercio"))
                .Add(new ValuePair(5).AddText(EN, "Graduate School").AddText(ES, "Posgrado"))
                .Add(new ValuePair(6).AddText(EN, "Declined").AddText(ES, "Declinar"));

            AddQuestion(new PelvomexQuestion("OBRIAINTAKE25", educationLevelQuestion)
                .AddText(EN, "What is your highest level of eduction?")
                .AddText(ES, "¿Cual es tu nivel más alto de educación?"));

            // Option 5 is the "other" entry. QuestionAnswered and GetSubs both compare against 5,
            // so the position of this option has to stay fixed.
            var sourcesQuestion = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(EN, "Medicaid").AddText(ES, "Medicaid"))
                .Add(new ValuePair(1).AddText(EN, "Food Stamps").AddText(ES, "Cupones de alimentos"))
                .Add(new ValuePair(2).AddText(EN, "WIC").AddText(ES, "WIC"))
                .Add(new ValuePair(3).AddText(EN, "Church").AddText(ES, "Iglesia"))
                .Add(new ValuePair(4).AddText(EN, "Pregnancy Center").AddText(ES, "Centro de Embarazo"))
                .Add(new ValuePair(5).AddText(EN, QUESTION_NAME_OTHER_EN).AddText(ES, QUESTION_NAME_OTHER_ES));

            AddQuestion(new PelvomexQuestion("OBRIAINTAKE26", sourcesQuestion)
                .AddText(EN, "Are you receiving any of the following outside services?")
                .AddText(ES, "¿Está recibiendo alguno de los siguientes servicios externos?"));

            // Optional free text. It is enabled only when OBRIAINTAKE26 equals 5, and GetSubs
            // folds it into the _OBRIAINTAKE26_ value.
            AddQuestion(new PelvomexQuestion("OBRIAINTAKE26OTHER", QuestionType.TEXT)
                .AddText(EN, "Please speficy the other outside service")
                .AddText(ES, "Especifique el otro servicio externo"));

            // The answer list is YesNoReversedForNewUI. QuestionAnswered treats the value 1 of
            // this question as the trigger for OBRIAINTAKE28 and OBRIAINTAKE29.
            AddQuestion(new PelvomexQuestion("OBRIAINTAKE27", YesNoReversedForNewUI)
                .AddText(EN, "Have you been to our clinic before?")
                .AddText(ES, "¿Has estado en nuestra clínica antes?"));

            // Mandatory, yet enabled only when OBRIAINTAKE27 equals 1.
            AddQuestion(new PelvomexQuestion("OBRIAINTAKE28", QuestionType.DATE) { Options = mandatory }
                .AddText(EN, "When were you seen?")
                .AddText(ES, "¿Cuándo te vieron?"));

            // Also uses YesNoReversedForNewUI. The value 0 here, together with OBRIAINTAKE27 at 1,
            // enables OBRIAINTAKE30.
            AddQuestion(new PelvomexQuestion("OBRIAINTAKE29", YesNoReversedForNewUI)
                .AddText(EN, "Where you seen under the same name?")
                .AddText(ES, "¿Dónde la viste con el mismo nombre?"));

            // Mandatory, and enabled only by the two-answer condition in QuestionAnswered.
            AddQuestion(new PelvomexQuestion("OBRIAINTAKE30", QuestionType.TEXT) { Options = mandatory }
                .AddText(EN, "What name?")
                .AddText(ES, "¿Qué nombre?"));
        }


        /// <summary>
        /// Each call re-evaluates every dependent question from the current assessment and passes
        /// true or false to the EnableQuestion callback. A question enabled earlier is therefore
        /// switched off again if the answer that enabled it changes. Every lookup passes -1 as the
        /// fallback to MeVaDo. Because -1 matches none of the option numbers compared here, each of
        /// these questions is disabled until its controlling question has a matching value.
        /// </summary>
        public override void QuestionAnswered(Action<string, bool> EnableQuestion, PelvomexSurvey survey, PelvomexForm form)
        {
            // The comparison is to 1, which is the "No" option in yesNoQuestion. For example, if
            // OBRIAINTAKE7SAMEPHONE is 1, the callback gets ("OBRIAINTAKE8", true); if it is 0 or
            // unanswered, it gets false.
            EnableQuestion("OBRIAINTAKE8", form.Assessment.MeVaDo("OBRIAINTAKE7SAMEPHONE", -1) == 1);
            // 7 is the number of the "other" relationship option.
            EnableQuestion("OBRIAINTAKE17OTHER", form.Assessment.MeVaDo("OBRIAINTAKE17", -1) == 7);
            // 5 is the number of the "other" option in sourcesQuestion.
            EnableQuestion("OBRIAINTAKE26OTHER", form.Assessment.MeVaDo("OBRIAINTAKE26", -1) == 5);
            // OBRIAINTAKE28 and OBRIAINTAKE29 share the same condition, so they are always enabled
            // or disabled together.
            EnableQuestion("OBRIAINTAKE28", form.Assessment.MeVaDo("OBRIAINTAKE27", -1) == 1);
            EnableQuestion("OBRIAINTAKE29", form.Assessment.MeVaDo("OBRIAINTAKE27", -1) == 1);
            // Both conditions must hold. For example, with OBRIAINTAKE27 at 1 and OBRIAINTAKE29 at
            // 0, the result is true. If OBRIAINTAKE29 is unanswered, its fallback of -1 makes the
            // second test fail, so the result is false.
            EnableQuestion("OBRIAINTAKE30", form.Assessment.MeVaDo("OBRIAINTAKE27", -1) == 1
                && form.Assessment.MeVaDo("OBRIAINTAKE29", -1) == 0);
        }
        /// <summary>
        /// Starts from the substitution object the base handler builds and adds or replaces two
        /// keys. It returns that same object.
        /// </summary>
        public override JObject GetSubs(Assessment assessment)
        {
            // The base values come first, so the Upsert calls below can overwrite keys the base
            // handler has already set.
            var subs = base.GetSubs(assessment);

            // This uses the same test as the OBRIAINTAKE26OTHER gate in QuestionAnswered, so the
            // free text is only read when that question could have been enabled.
            if (assessment.MeVaDo("OBRIAINTAKE26", -1) == 5) // OTHER
            {
                // The free text is prefixed with "Other: ". If OBRIAINTAKE26OTHER has no value,
                // the fallback "" makes the stored value just "Other: ".
                subs.Upsert("_OBRIAINTAKE26_", "Other: " + assessment.MeVa("OBRIAINTAKE26OTHER", ""));
            }

            // DateTime.Parse uses the current culture. If OBRIAINTAKE3 has no value, the fallback
            // "" is passed on, and DateTime.Parse throws a FormatException for that input, so
            // GetSubs does not return.
            var dateOfBirth = DateTime.Parse(assessment.MeVa("OBRIAINTAKE3", ""));
            // The parsed date is stored under _DATEOFBIRTH_ in the form produced by
            // ToHumanDateString.
            subs.Upsert("_DATEOFBIRTH_", dateOfBirth.ToHumanDateString());

            return subs;
        }
    }
}
