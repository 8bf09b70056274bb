/*
 * Validation attribute that accepts a blank value or any Guid other than Guid.Empty. It formats
 * its error message with the member's display name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Globalization;

namespace Pelvomex.Shared.Validation
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Parameter, AllowMultiple = false)]
    public class ValidGuidAttribute : ValidationAttribute
    {
        private const string DefaultErrorMessage = "'{0}' does not contain a valid guid";

        public ValidGuidAttribute()
            : base(DefaultErrorMessage)
        { }

        protected override ValidationResult IsValid(Object value, ValidationContext validationContext)
        {
            String valueAsString = Convert.ToString(value, CultureInfo.CurrentCulture);

            // Null or blank counts as valid (a null result means success), leaving absence to
            // Required.
            if (String.IsNullOrWhiteSpace(valueAsString))
            {
                return null;
            }

            // Rejects unparseable text and Guid.Empty: for a property named Id the message reads
            // 'Id' does not contain a valid guid.
            if (!Guid.TryParse(valueAsString, out Guid identifier) || identifier == Guid.Empty)
            {
                return new ValidationResult(
                    FormatErrorMessage(validationContext.DisplayName));
            }

            return null;
        }
    }
}
