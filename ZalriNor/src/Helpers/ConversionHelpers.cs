/*
 * Formats imperial lengths and weights, computes an age in whole years, and maps values between a
 * min–max range and a 0–100 slider scale.
 */
using System;

namespace ZalriNor.Helpers
{
    public static class ConversionHelpers
    {
        public static string InchesToFootAndInches(int input)
        {
            // Integer division and remainder split the value: 70 gives "5 ft 10 in", and 40 ounces
            // gives "2 lbs 8 oz" the same way.
            var feet = input / 12;
            return $"{feet} ft {input % 12} in";
        }

        public static string OuncesToPoundsAndOunces(int input)
        {
            var pounds = input / 16;
            return $"{pounds} lbs {input % 16} oz";
        }

        public static int CalculateAge(DateTime dateOfBirth)
        {
            var today = DateTime.Now;
            var age = today.Year - dateOfBirth.Year;

            // A year is taken off while this year's birthday is still ahead.
            if (today.Month < dateOfBirth.Month)
            {
                age--;
            }
            else if (today.Month == dateOfBirth.Month && today.Day < dateOfBirth.Day)
            {
                age--;
            }
            return age;
        }

        /// <summary>
        /// With min 50 and max 250, input 150 maps to 50, and ToRealValue maps 50 back to 150.
        /// </summary>
        public static double ToSliderValue(int input, double min, double max)
        {
            return (((input - min) / (max - min)) * 100);
        }

        public static double ToRealValue(int input, double min, double max)
        {
            return min + ((max - min) * input / 100);
        }
    }
}
