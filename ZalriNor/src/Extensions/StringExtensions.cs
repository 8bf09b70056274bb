using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace ZalriNor.Extensions
{
    /// <summary>
    /// Small lexical extensions for working with string, including text to Title Case conversion
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>
        /// Compared in lower case, and skipped for the first word, which is always capitalised.
        /// </summary>
        private static readonly string[] LowerCaseWords =
        {
            "a", "after", "along", "an", "and", "around", "as", "at", "but", "by", "pelvomex", "en", "for", "from",
            "if", "in", "nor", "of", "on", "or", "so", "the", "to", "v", "v.", "vs", "vs.", "via", "with", "without",
            "yet"
        };

        /// <summary>
        /// Matched exactly and case-sensitively, and then left unchanged.
        /// </summary>
        private static readonly string[] BypassWords = { "Hep-A" };

        /// <summary>
        /// Converts text to Title Case
        /// </summary>
        /// <returns>Title Case text</returns>
        /// <param name="text">Text to convert</param>
        public static string ToTitleCase(this string text)
        {
            // Returns null for an empty string too, not an empty string.
            if (string.IsNullOrEmpty(text))
                return null;
            // Any run of spaces, tabs or line breaks collapses to one space in the result.
            var parts = text.Split(new[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            var processed = new List<string>();

            for (var i = 0; i < parts.Length; i++)
            {
                // Last character of the previous word; it is passed on but no rule in
                // ProcessTitlePart reads it.
                var previousCharacter = (i > 0 ? parts[i - 1][parts[i - 1].Length - 1] : ' ');
                var titleCasePart = ProcessTitlePart(parts, i, previousCharacter, LowerCaseWords, BypassWords);

                if (!string.IsNullOrWhiteSpace(titleCasePart))
                    processed.Add(titleCasePart);
            }

            return string.Join(" ", processed.ToArray());
        }

        private static string ProcessTitlePart(string[] parts, int index, char previousCharacter, string[] lowerCaseWords, string[] BypassWords)
        {
            var processedPart = parts[index];

            if (Array.IndexOf(BypassWords, parts[index]) != -1)
            {
                processedPart = parts[index];
            }
            // If any part is all uppercase already it's probably an acroynm, so leave it alone
            else if (processedPart.Length > 1 && parts[index].Equals(parts[index].ToUpper()))
            {
                processedPart = parts[index];
            }
            // If this is a small word and not the first in the sentence, make sure it's lower case
            else if (index > 0 && Array.IndexOf(lowerCaseWords, parts[index].ToLower()) != -1)
            {
                processedPart = parts[index].ToLower();
            }
            // If its a one-char word, always uppercase it
            else if (parts[index].Length == 1)
            {
                processedPart = parts[index].ToUpper();
            }
            // If its a protocol or fileformat, always lowercase it
            else if (parts[index].StartsWith("/"))
            {
                processedPart = parts[index].ToLower();
            }
            // If the part is an acronym, abbreviation or an already partially uppercased (not just capitalized) word, keep it as is
            else if (Regex.IsMatch(parts[index], @"\w[A-Z]|\.\w|[0-9]"))
            {
                processedPart = parts[index];
            }
            // If it has a hypen, uppercase each part between the hyphens
            else if (parts[index].Contains("-"))
            {
                processedPart = ProcessTitleSubParts(parts[index], '-', previousCharacter, lowerCaseWords, BypassWords);
            }
            // If it has a slash, uppercase each part between the slashes
            else if (parts[index].Contains("/"))
            {
                processedPart = ProcessTitleSubParts(parts[index], '/', previousCharacter, lowerCaseWords, BypassWords);
            }
            // Just uppercase the first letter and append the rest of the characters to make this word title-cased
            else
            {
                // Capitalises the first letter found, so "(note" becomes "(Note"; a word with no
                // letters is left as it is.
                for (var currentChar = 0; currentChar < parts[index].Length; currentChar++)
                {
                    if (char.IsLetter(parts[index][currentChar]))
                    {
                        processedPart = (currentChar > 0 ? parts[index].Substring(0, currentChar) : "") +
                                        parts[index][currentChar].ToString().ToUpper() +
                                        parts[index].Substring(currentChar + 1);
                        break;
                    }
                }
            }

            return processedPart;
        }

        private static string ProcessTitleSubParts(string part, char separator, char previousCharacter, string[] lowerCaseWords, string[] BypassWords)
        {
            var subParts = part.Split(new[] { separator }, StringSplitOptions.RemoveEmptyEntries);

            for (var i = 0; i < subParts.Length; i++)
            {
                char prevChar;

                if (i > 0)
                {
                    prevChar = subParts[i - 1][subParts[i - 1].Length - 1];
                }
                else
                {
                    prevChar = previousCharacter;
                }

                subParts[i] = ProcessTitlePart(subParts, i, prevChar, lowerCaseWords, BypassWords);
            }

            return string.Join(separator.ToString(), subParts);
        }

        /// <summary>
        /// Changes the case of the first character of the string to upper and all other characters to lower
        /// </summary>
        /// <param name="input">a string</param>
        /// <returns>a string with a capital first letter and lower rest</returns>
        public static string FirstCharToUpperRestToLower(this string input)
        {
            string output;

            switch (input)
            {
                case null:
                    output = null;
                    break;
                case "":
                    output = "";
                    break;
                default:
                    // Culture-sensitive casing; "mcDONALD" becomes "Mcdonald".
                    output = input.First().ToString().ToUpper() + input.Substring(1).ToLower();
                    break;
            }

            return output;
        }

        public static DateTime ToKpBirthDateDateTime(this string input)
        {
            try
            {
                // Any parse failure, including null, silently yields the current local time.
                return DateTime.Parse(input);
            }
            catch
            {
                return DateTime.Now;
            }
        }

        /// <summary>
        /// Text without a zone is read as UTC; text with an offset keeps it, and bad input throws.
        /// </summary>
        public static DateTimeOffset ToDateTimeOffsetFromServer(this string input) => DateTimeOffset.Parse(input, null, DateTimeStyles.AssumeUniversal);

        public static DateTime ToDateTimeFromServer(this string input) => DateTime.Parse(input, null, DateTimeStyles.AssumeUniversal);

        public static bool IsNullOrEmpty(this string input) => string.IsNullOrEmpty(input);
    }
}
