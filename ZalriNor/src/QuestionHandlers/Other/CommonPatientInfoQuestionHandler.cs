/*
 * Registers one mandatory date-of-birth question with English and Spanish text, and rejects birth
 * dates that fall after the current moment.
 */
namespace ZalriNor.QuestionHandlers.Other
{
    using System;
    using ZalriNor.Constants;
    using ZalriNor.Models.Question;
    using ZalriNor.Models.Realm;

    public class CommonPatientInfoQuestionHandler : AbstractPelvomexQuestionHandler
    {
        public CommonPatientInfoQuestionHandler()
        {
            // The options initializer runs before the chained calls, so the question is already
            // mandatory when its titles, texts and placeholders are added.
            this.AddQuestion(new PelvomexQuestion("COMMONPATIENTINFO_DOB", QuestionType.DATE)
            { Options = new PelvomexQuestionOptions { Mandatory = true } }
            .AddTitle(LANG.EN, "Date of Birth")
            .AddText(LANG.EN, "Date of Birth")
            .AddTitle(LANG.ES, "Fecha de Nacimiento")
            .AddText(LANG.ES, "Fecha de Nacimiento")
            .AddPlaceholder(LANG.EN, "Date of Birth")
            .AddPlaceholder(LANG.ES, "Fecha de Nacimiento")
            );
        }

        public override string IsValidInput(Assessment assessment, string id, string answer)
        {
            // Only the date-of-birth id is checked, and only when the answer parses as a date;
            // other ids and unparseable text fall through to the empty result.
            if (id == "COMMONPATIENTINFO_DOB" && DateTime.TryParse(answer, out var stateDate))
            {
                if (stateDate > DateTime.Now)
                {
                    // English gets the English message, and every other language gets the Spanish
                    // one.
                    switch (assessment.GetLanguage())
                    {
                        case LANG.EN:
                            return "Please enter valid birth date";
                        default:
                            return "Por favor ingrese una fecha de nacimiento válida";
                    }
                }
            }

            // An empty string means the input is accepted.
            return string.Empty;
        }
    }
}
