/*
 * Converts values between Java boxed types and their .NET counterparts for bool, int, float,
 * double and string, and converts dates through Unix milliseconds. ConvertFromNative and
 * TryConvertFromNative choose a branch by comparing T against each supported type, then unwrap the
 * matching Java box. ConvertToNative works in the other direction. ToUniversalDateTime and
 * ToNativeDate both go through milliseconds since the Unix epoch.
 */
using System;

namespace Evsanix.DataCapture.Core.Additions.Internal
{
    public static class AndroidTypeConversion
    {
        public static T ConvertFromNative<T>(this Java.Lang.Object value)
        {
            var result = default(T);
            // The typeof test comes first, so RequireCondition runs only for the branch that
            // matches T. A T outside the five types skips every branch and the method returns
            // default(T), for example 0 for long.
            if (typeof(T) == typeof(bool) &&
                ArgumentValidation.RequireCondition<object>(value,
                    v => v is Java.Lang.Boolean,
                    nameof(value),
                    $"Returned value is not of {nameof(Boolean)} type.") != null)
            {
                // Convert.ChangeType returns the value boxed as object, which can then be cast to
                // T; a direct cast from bool to an open T would not compile.
                result = (T)Convert.ChangeType(((Java.Lang.Boolean)value).BooleanValue(), typeof(T));
            }
            else if (typeof(T) == typeof(int) &&
                ArgumentValidation.RequireCondition<object>(value,
                    v => v is Java.Lang.Integer,
                    nameof(value),
                    $"Returned value is not of {nameof(Int32)} type.") != null)
            {
                result = (T)Convert.ChangeType(((Java.Lang.Integer)value).IntValue(), typeof(T));
            }
            else if (typeof(T) == typeof(float) &&
                ArgumentValidation.RequireCondition<object>(value,
                    v => v is Java.Lang.Float,
                    nameof(value),
                    $"Returned value is not of {nameof(Single)} type.") != null)
            {
                result = (T)Convert.ChangeType(((Java.Lang.Float)value).FloatValue(), typeof(T));
            }
            else if (typeof(T) == typeof(double) &&
                ArgumentValidation.RequireCondition<object>(value,
                    v => v is Java.Lang.Double,
                    nameof(value),
                    $"Returned value is not of {nameof(Double)} type.") != null)
            {
                result = (T)Convert.ChangeType(((Java.Lang.Double)value).DoubleValue(), typeof(T));
            }
            else if (typeof(T) == typeof(string) &&
                ArgumentValidation.RequireCondition<object>(value,
                    v => v is Java.Lang.String,
                    nameof(value),
                    $"Returned value is not of {nameof(String)} type.") != null)
            {
                result = (T)Convert.ChangeType(((Java.Lang.String)value).ToString(), typeof(T));
            }

            // Also reached when RequireCondition returns null for a matching T, because every
            // later branch tests a different type; the result is then default(T).
            return result;
        }

        /// <summary>
        /// Returns a JNI value converted to a type of the supported type, or false if the value cannot be converted
        /// to the requested type.
        /// </summary>
        public static bool TryConvertFromNative<T>(this Java.Lang.Object value, out T result)
        {
            result = default(T);
            // Each check needs both T and the runtime Java type to match:
            // TryConvertFromNative<int> on a Java.Lang.Float, or on null, returns false with
            // result 0.
            if (typeof(T) == typeof(bool) && value is Java.Lang.Boolean boolValue)
            {
                result = (T)Convert.ChangeType(boolValue.BooleanValue(), typeof(T));
                return true;
            }
            if (typeof(T) == typeof(int) && value is Java.Lang.Integer intValue)
            {
                result = (T)Convert.ChangeType(intValue.IntValue(), typeof(T));
                return true;
            }
            if (typeof(T) == typeof(float) && value is Java.Lang.Float floatValue)
            {
                result = (T)Convert.ChangeType(floatValue.FloatValue(), typeof(T));
                return true;
            }
            if (typeof(T) == typeof(double) && value is Java.Lang.Double doubleValue)
            {
                result = (T)Convert.ChangeType(doubleValue.DoubleValue(), typeof(T));
                return true;
            }
            if (typeof(T) == typeof(string) && value is Java.Lang.String stringValue)
            {
                result = (T)Convert.ChangeType(stringValue.ToString(), typeof(T));
                return true;
            }
            return false;
        }

        /// <summary>
        /// The reverse of ConvertFromNative: boxes bool, int, float, double and string as their Java
        /// types; a Java object is passed through, anything else is rejected.
        /// </summary>
        public static Java.Lang.Object ConvertToNative(object value)
        {
            switch (value)
            {
                // Java objects are matched first and returned unchanged, so an already boxed
                // Java.Lang.Integer is not wrapped again.
                case Java.Lang.Object javaObject:
                    return javaObject;
                case bool boolValue:
                    return new Java.Lang.Boolean(boolValue);
                case int intValue:
                    return new Java.Lang.Integer(intValue);
                case float floatValue:
                    return new Java.Lang.Float(floatValue);
                case double doubleValue:
                    return new Java.Lang.Double(doubleValue);
                case string stringValue:
                    return new Java.Lang.String(stringValue);
                default:
                    // Reached by null, since type patterns never match null, and by unsupported
                    // types such as long or decimal; for null the type name in the message is
                    // empty.
                    throw new ArgumentException($"Values of type {value?.GetType().Name} cannot be passed to the native SDK.", nameof(value));
            }
        }

        /// <summary>
        /// Converts Java.Util.Date to UTC C# Date
        /// </summary>
        public static DateTime ToUniversalDateTime(this Java.Util.Date date)
        {
            // date.Time is milliseconds since the Unix epoch and FromUnixTimeMilliseconds builds
            // an offset of zero, so 86,400,000 becomes one day past the epoch; .DateTime then
            // returns it with Kind Unspecified.
            return DateTimeOffset.FromUnixTimeMilliseconds(date.Time).DateTime;
        }

        public static Java.Util.Date ToNativeDate(this DateTime dateTime)
        {
            // A Utc DateTime gets offset zero here, while Local or Unspecified values are read in
            // the device's local time zone before conversion to milliseconds.
            var offsetTime = new DateTimeOffset(dateTime);

            return new Java.Util.Date(offsetTime.ToUnixTimeMilliseconds());
        }
    }
}
