using System.Linq;
using System.Text.RegularExpressions;
using ZalriNor.Constants;
using ZalriNor.Models.Question;

namespace ZalriNor.Data
{
    /// <summary>
    /// Checks of user input; each returns false for null or empty text.
    /// </summary>
    public static class Validation
    {
        public static bool IsValidZip(string zip) => Matches(zip, @"^\d{5}$");

        public static bool IsValidEmail(string email) => Matches(email, @"^[^@\s]+@[^@\s]+\.[^@\s]+$");

        /// <summary>
        /// Ten-digit US numbers, with or without the usual separators, e.g. (720) 333-1111.
        /// </summary>
        public static bool IsValidPhone(string phone) => Matches(phone, @"^\(?\d{3}\)?[-. ]?\d{3}[-. ]?\d{4}$");

        public static bool IsValidSSN(string ssn) => Matches(ssn, @"^\d{3}-?\d{2}-?\d{4}$");

        public static bool IsValidInt(string text) => int.TryParse(text, out _);

        public static bool IsValidAge(string age) => InRange(age, 0, 120);

        public static bool IsValidFeet(string feet) => InRange(feet, 2, 8);

        public static bool IsValidInches(string inches) => InRange(inches, 0, 11);

        public static bool IsValidHeightInCentimeter(string cm) => InRange(cm, 60, 272);

        public static bool IsValidHeightInInches(string inches) => InRange(inches, 24, 107);

        public static bool IsValidWeight(string pounds) => InRange(pounds, 1, 1000);

        public static bool IsValidWeight(string pounds, string ounces) => InRange(pounds, 0, 1000) && InRange(ounces, 0, 15);

        public static bool IsValidPassForLogin(string pass) => pass != null && pass.Length >= 5;

        /// <summary>
        /// A sign-up password needs 8 or more characters with an upper and a lower case letter, a
        /// number and a symbol; flags tells which of these are missing.
        /// </summary>
        public static bool IsValidPassForSignUp(string pass, out PasswordNotStrongFlag flags)
        {
            pass ??= "";
            flags = 0;
            if (pass.Length < 8) flags |= PasswordNotStrongFlag.LENGTH;
            if (!pass.Any(char.IsUpper)) flags |= PasswordNotStrongFlag.UPPER;
            if (!pass.Any(char.IsLower)) flags |= PasswordNotStrongFlag.LOWER;
            if (!pass.Any(char.IsDigit)) flags |= PasswordNotStrongFlag.NUMBER;
            if (pass.All(char.IsLetterOrDigit)) flags |= PasswordNotStrongFlag.SYMBOL;
            return flags == 0;
        }

        /// <summary>
        /// Applies the format check of the question's type; types without one accept any text.
        /// </summary>
        public static bool IsValidWithRegex(QuestionType type, string text)
        {
            switch (type)
            {
                case QuestionType.ZIP: return IsValidZip(text);
                case QuestionType.EMAIL: return IsValidEmail(text);
                case QuestionType.PHONE: return IsValidPhone(text);
                case QuestionType.SSN: return IsValidSSN(text);
                case QuestionType.INT: return IsValidInt(text);
                default: return true;
            }
        }

        static bool Matches(string text, string pattern) => text != null && Regex.IsMatch(text.Trim(), pattern);

        static bool InRange(string text, int min, int max) => int.TryParse(text, out var n) && n >= min && n <= max;

        /// <summary>
        /// Patient identifiers entered at a clinic.
        /// </summary>
        public static class Clinic
        {
            public static bool IsValidPin(string pin) => !string.IsNullOrWhiteSpace(pin);

            /// <summary>
            /// Athena patient ids are positive whole numbers.
            /// </summary>
            public static bool IsValidQuavaniaInput(string pin) => int.TryParse(pin, out var id) && id > 0;

            public static bool IsValidGarradexInput(string pin) => Matches(pin, @"^\d+$");

            public static bool IsValidCacInput(string pin) => Matches(pin, @"^[A-Za-z0-9]+$");
        }
    }
}
