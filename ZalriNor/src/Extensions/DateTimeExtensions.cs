/*
 * Formats DateTime and DateTimeOffset values as strings for display, logs, service calls and file
 * names, mostly with custom format patterns, and adds a helper that builds the next midnight.
 * Methods that pass no culture use the current culture, so month names, the AM/PM designator and
 * even the '/' and ':' separators follow device settings; the Athena methods pass InvariantCulture
 * to get fixed output.
 */
using System;
using System.Globalization;

namespace ZalriNor.Extensions
{
    /// <summary>
    /// https://docs.microsoft.com/en-us/dotnet/standard/base-types/custom-date-and-time-format-strings
    /// </summary>
    public static class DateTimeExtensions
    {
        public static string ToAssessmentAttributeString(this DateTime date) => date.ToString("MM/dd/yyyy HH:mm:ss");

        /// <summary>
        /// Month and day are not zero-padded here, unlike the two-digit MM/dd patterns.
        /// </summary>
        public static string ToShortDateString(this DateTimeOffset date) => date.ToString("M/d/yyyy");

        /// <summary>
        /// h is the 12-hour clock without padding, and tt is the culture's AM/PM designator, which
        /// is empty in cultures that have none.
        /// </summary>
        public static string ToHumanDateTimeString(this DateTime date) => date.ToString("MMM d, yyyy h:mm tt");

        public static string ToHumanDateTimeString(this DateTimeOffset date) => date.ToString("MMM d, yyyy h:mm tt");

        public static string ToHumanDateString(this DateTime date) => date.ToString("MMM d, yyyy");

        public static string ToHumanDateString(this DateTimeOffset date) => date.ToString("MMM d, yyyy");

        public static string ToHumanLongDateString(this DateTime date) => date.ToString("MMMM d, yyyy");

        public static string ToHumanLongDateString(this DateTimeOffset date) => date.ToString("MMMM d, yyyy");

        public static string ToHumanYearString(this DateTime date) => date.ToString("yyyy");

        public static string ToHumanYearString(this DateTimeOffset date) => date.ToString("yyyy");

        public static string ToHumanMonthYearString(this DateTimeOffset date) => date.ToString("MMM, yyyy");

        public static string ToHumanMonthYearString(this DateTime date) => date.ToString("MMM, yyyy");

        /// <summary>
        /// Because other characters follow it, d here is the custom day-of-month specifier, not the
        /// standard short-date format that a lone "d" would select.
        /// </summary>
        public static string ToHumanDayYearString(this DateTimeOffset date) => date.ToString("d, yyyy");

        public static string ToHumanDayYearString(this DateTime date) => date.ToString("d, yyyy");

        public static string ToHumanMonthYearStringForRandomAnswer(this DateTime date) => date.ToString("yyyy-MM");

        public static string ToHumanMonthYearStringForRandomAnswer(this DateTimeOffset date) => date.ToString("yyyy-MM");

        public static string ToHumanTimeString(this DateTime date) => date.ToString("h:mm tt");

        public static string ToHumanTimeString(this DateTimeOffset date) => date.ToString("h:mm tt");

        /// <summary>
        /// The value is converted to UTC first; a DateTime of Kind Unspecified is treated as local
        /// time by ToUniversalTime.
        /// </summary>
        public static string ToLogString(this DateTime date) => date.ToUniversalTime().ToString("yyyy-MM-dd HH:mm:ss");

        /// <summary>
        /// The quoted 'T' is a literal, and no Z or offset is written even though the value is UTC.
        /// </summary>
        public static string ToServiceString(this DateTime date) => date.ToUniversalTime().ToString("yyyy-MM-dd'T'HH:mm:ss");

        public static string ToServiceString(this DateTimeOffset date) => date.ToUniversalTime().ToString("yyyy-MM-dd'T'HH:mm:ss");

        /// <summary>
        /// This overload shifts to the machine's local time before formatting, while the DateTime
        /// overload below formats the value as it is.
        /// </summary>
        public static string ToFileNameString(this DateTimeOffset date) => date.LocalDateTime.ToString("yyyyMMdd'T'HHmmss");

        public static string ToFileNameString(this DateTime date) => date.ToString("yyyyMMdd'T'HHmmss");

        public static string ToAzureString(this DateTime date) => date.ToString("yyyyMMdd_HHmmss");

        public static string ToAthenaDateString(this DateTime date) => date.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);

        public static string ToAthenaDateTimeString(this DateTime date) => date.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture);

        public static string ToAthenaDateString(this DateTimeOffset date) => date.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);

        public static string ToAthenaDateTimeString(this DateTimeOffset date) => date.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture);

        /// <summary>
        /// The "O" round-trip format writes seven fractional-second digits and then, depending on
        /// Kind, a Z, a local offset or nothing.
        /// </summary>
        public static string ToKpBirthDateString(this DateTime date) => $"{date:O}";

        /// <summary>
        /// Returns the date of the DateTimeOffset (an alternative to the Date property that provides same-day details as well)
        /// </summary>
        [Obsolete("Use DateTimeOffset.Date")]
        public static DateTimeOffset Midnight(this DateTimeOffset date) => new DateTimeOffset(date.Year, date.Month, date.Day, 0, 0, 0, date.Offset);

        /// <summary>
        /// Returns midnight of the NEXT day (tomorrow).
        /// </summary>
        public static DateTimeOffset MidnightTomorrow(this DateTimeOffset date)
        {
            // Adding the day first lets AddDays handle month and year rollover; the original
            // offset is kept, and the time is then set to zero.
            date = date.AddDays(1);
            return new DateTimeOffset(date.Year, date.Month, date.Day, 0, 0, 0, date.Offset);
        }
    }
}
